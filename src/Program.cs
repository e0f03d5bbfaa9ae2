/*
 * Runs the YouTubeConverter form in a single-threaded message loop.
 */
using System;
using System.Windows.Forms;

namespace YouTupeConverter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new YouTubeConverter());
        }
    }
}
