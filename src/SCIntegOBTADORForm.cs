/*
 * Runs the SpaceClaim API inside a separate AppDomain through a remotable helper, with static
 * fields in Global holding the helper, its domain, the session, and whether this code started that
 * session. Instance reuses a helper that still answers, or else creates a new domain, builds the
 * helper in it and starts a session there. Calls on the helper cross the domain boundary through a
 * proxy and act on the active window, mostly by running the command tasks. Shutdown either stops
 * the session it started or unloads the domain, then clears the shared state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SpaceClaim.Api.V8;
using SpaceClaim.Api.V8.Modeler;

internal class Global
{
    public static Dictionary<Int32, CUDMInstanceData> InstanceDataDic = new Dictionary<Int32, CUDMInstanceData>();
    public static CSpaceClaimHelper SCHelper = null;
    /// <summary>
    /// True only when StartSession in the helper's domain started the session; Shutdown uses it to
    /// choose between stopping the session and unloading the domain.
    /// </summary>
    public static bool ShutdownSC = false;
    public static AppDomain SCDomain = null;
    public static Session SCSession = null;
}


internal class CSpaceClaimHelper : MarshalByRefObject
{
    public CSpaceClaimHelper() 
    {}

    public override Object InitializeLifetimeService()
    {
        System.Runtime.Remoting.Lifetime.ILease lease = base.InitializeLifetimeService() as System.Runtime.Remoting.Lifetime.ILease;
        if (lease.CurrentState == System.Runtime.Remoting.Lifetime.LeaseState.Initial)
        {
            // A zero initial lease time gives the remoting object an infinite lifetime, so the
            // proxy is not disconnected while idle; the lease can only be changed in its Initial
            // state.
            lease.InitialLeaseTime = TimeSpan.Zero;
        }
        return lease;
    }

    public bool IsAlive()
    {
        return true;
    }

    public bool ShutdownServer()
    {
        if (Global.SCSession != null)
        {
            Global.SCSession.Stop();
        }
        Global.SCSession = null;
        return true;
    }

    public bool OpenDocument(string path)
    {
        COpenDocument task = new COpenDocument(path);
        // Returns true whatever the task's status.
        task.Execute();
        return true;
    }

    /// <summary>
    /// Returns false when no window is active or its scene is not a Part; otherwise true, whatever the
    /// export task reported.
    /// </summary>
    public bool ExportDocument(string exportPath, string units, SortedDictionary<string, string> options, ref LinkedList<KeyValuePair<string, string>> exportedFiles, ref SortedDictionary<string, string> updateHash)
    {
        Part part = Window.ActiveWindow?.Scene as Part;
        if (null == part)
        {
            return false;
        }

        CExportDocument task = new CExportDocument(part, exportPath, units, options, ref exportedFiles, ref updateHash);

        task.Execute();

        return true;
    }

    public bool SetParams(LinkedList<CSCParam> @params)
    {
        CSetParams task = new CSetParams(Window.ActiveWindow, @params);
        task.Execute();
        return true;
    }

    /// <summary>
    /// Writes one line for the active window's part and one for each component's content, with the
    /// export's indices, each giving the part's name and its rotation and translation in the top part.
    /// </summary>
    public bool DoWriteMetadata(string filePath)
    {
        Part part = Window.ActiveWindow?.Scene as Part;
        if (null == part)
        {
            return false;
        }
        List<string> lines = new List<string>();
        int index = 0;
        // The top part gets index 0 and the identity placement, so every placement written is
        // relative to it.
        WritePartMetadata(part, Matrix.Identity, ref index, lines);
        File.WriteAllLines(filePath, lines);
        return true;
    }

    private void WritePartMetadata(IPart ipart, Matrix placement, ref int index, List<string> lines)
    {
        if (null == ipart)
        {
            return;
        }
        // Each line is the index, then the name, then the rotation values followed by the
        // translation values, separated by spaces. The invariant culture with G15 keeps a dot as
        // the decimal separator on any locale.
        string line = index.ToString() + " " + ipart.Name;
        foreach (double number in placement.Rotation.Concat(placement.Translation))
        {
            line = line + " " + number.ToString("G15", CultureInfo.InvariantCulture);
        }
        lines.Add(line);
        foreach (IComponent component in ipart.Components)
        {
            // The index increments in the same order as ExportPart, so each line's index matches
            // the number the export gave that part.
            index = index + 1;
            // Multiplying the accumulated parent placement by the component's own placement
            // carries each nested part's position back to the top part.
            WritePartMetadata(component.Content, placement * component.Placement, ref index, lines);
        }
    }

    public double GetLengthConversion()
    {
        return Window.ActiveWindow.LengthConversion;
    }

    /// <summary>
    /// Starts a session in this domain when none runs here; true when this call started it.
    /// </summary>
    public bool StartSession()
    {
        bool retValue = false;
        if (!AreAnySessionsRunning())
        {
            Global.SCSession = Session.Start();
            retValue = true;
        }
        return retValue;
    }

    /// <summary>
    /// Any exception from GetSessions is treated as no session running.
    /// </summary>
    public static bool AreAnySessionsRunning()
    {
        bool retValue = false;
        try
        {
            ICollection<Session> sessions = Session.GetSessions();
            if ((null != sessions) && (sessions.Count > 0))
            {
                retValue = true;
            }
        }
        catch (System.Exception)
        {
        }
        return retValue;
    }

    public static CSpaceClaimHelper Instance()
    {
        try
        {
            // IsAlive throws if the helper's domain is gone, and the catch then drops the stale
            // helper so a new one is built.
            if ((null != Global.SCHelper) && Global.SCHelper.IsAlive())
            {
                return Global.SCHelper;
            }
        }
        catch (System.Exception)
        {
            Global.SCHelper = null;
        }

        Global.SCDomain = System.AppDomain.CreateDomain("Space Claim Domain");
        string appName = System.Reflection.Assembly.GetExecutingAssembly().FullName;
        // Creates the helper inside the new domain from this assembly and returns a proxy to it.
        Global.SCHelper = (CSpaceClaimHelper)Global.SCDomain.CreateInstanceAndUnwrap(appName, typeof(CSpaceClaimHelper).FullName);
        // StartSession runs in the new domain.
        Global.ShutdownSC = Global.SCHelper.StartSession();
        return Global.SCHelper;
    }

    public static bool Shutdown()
    {
        try
        {
            if (Global.ShutdownSC && (null != Global.SCHelper))
            {
                Global.SCHelper.ShutdownServer();
            }
            else
            {
                // Any exception from either branch is swallowed, and the globals are reset
                // afterwards.
                AppDomain.Unload(Global.SCDomain);
            }
        }
        catch (System.Exception)
        {
            
        }
        Global.SCHelper = null;
        Global.ShutdownSC = false;
        Global.SCDomain = null;
        return true;
    }
}

    /// <summary>
    /// Derives from MarshalByRefObject, so a parameter passed into the helper's domain is reached
    /// through a proxy rather than copied.
    /// </summary>
    internal class CSCParam : MarshalByRefObject
    {
        public string       m_name;
        public double       m_value;
        public DimensionType m_type;
        public CSCParam(string name,double value,DimensionType type)
        {
            m_name = name;
            m_value = value;
            m_type = type;
        }
    }
