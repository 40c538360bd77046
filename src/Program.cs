/*
 * Runs F_Main on a single-threaded apartment thread until its message loop ends.
 */
namespace dbKonfig;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.Run(new F_Main());
    }
}
