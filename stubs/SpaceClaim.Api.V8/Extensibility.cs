// Stand-in for the CAD system's .NET API (commands): runs a task at once, with no session needed.
namespace SpaceClaim.Api.V8.Extensibility
{
    public static class Command
    {
        public static void ExecuteTask(string text, Task task)
        {
            task();
        }
    }
}
