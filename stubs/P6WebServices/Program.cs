// Stand-in for the schedule server's web services (a server that cannot be had here): serves the
// read and update operations the program calls from a JSON data file.
using System;
using System.IO;

namespace P6WebServicesStub
{
    static class Program
    {
        /// <summary>
        /// Arguments: the port to listen on at 127.0.0.1 and, optionally, the data file (the sample
        /// beside the program by default). Runs until Enter is pressed.
        /// </summary>
        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "schedule.json");
            using var server = new SoapServer(port, dataFile);
            Console.WriteLine($"Serving {dataFile} at http://127.0.0.1:{port}/p6ws; press Enter to stop.");
            Console.ReadLine();
        }
    }
}
