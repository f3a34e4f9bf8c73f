using System;

namespace AppServer
{
    /// <summary>
    /// Stand-in for the product's application server.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine("AppServer: no services yet");
        }
    }
}
