/*
 * Starts the application with Form1 as its main window on an STA thread.
 */
namespace 簡単画像編集君
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
