using System;

namespace ZwAppAuthManagedWnd.Example
{
    /// <summary>
    /// Does the host's part: shows each dialog and prints what it returns.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            About about = new About();
            about.ShowDialog();

            Retry retry = new Retry(args.Length > 0 ? args[0] : "");
            retry.ShowDialog();
            Console.WriteLine("Retry: " + retry.getActOpt());

            VerifyTrial verifyTrial = new VerifyTrial();
            verifyTrial.ShowDialog();
            Console.WriteLine("VerifyTrial: " + verifyTrial.getActOpt());
        }
    }
}
