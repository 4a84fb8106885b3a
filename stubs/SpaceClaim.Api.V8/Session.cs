// Stand-in for the CAD system's .NET API (sessions): keeps the sessions started in this domain.
using System.Collections.Generic;

namespace SpaceClaim.Api.V8
{
    public class Session
    {
        private static readonly List<Session> s_sessions = new List<Session>();

        public static Session Start()
        {
            Session session = new Session();
            s_sessions.Add(session);
            return session;
        }

        public static ICollection<Session> GetSessions()
        {
            return new List<Session>(s_sessions);
        }

        public void Stop()
        {
            s_sessions.Remove(this);
        }
    }
}
