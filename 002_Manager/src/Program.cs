using System;

namespace Manager
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
        }
    }
}
