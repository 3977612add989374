/// <summary>
/// Process entry point that runs the main thread as a single-threaded COM apartment and passes
/// command-line arguments to StartupController.Run.
/// </summary>
internal sealed class Program
{

    [System.STAThreadAttribute()]
    static void Main(string[] args)
    {
        ApplicationLauncher.StartupController.Run(args);
    }
}
