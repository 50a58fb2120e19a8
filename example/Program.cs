// Example host: plays the part of the configuration program that opens the two dialogs.
// That program and the detector it reads over its serial link are not part of this project:
// here a block file of hex bytes stands in for the device, and the frame that Apply builds is
// printed to standard output instead of being sent.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MDD_256T;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// Example.exe BLOCKFILE [pol|eng]
        /// Example.exe mdp1 DEVICETYPE UNIT A1 A2 A3 DZIELNIK DOWN [pol|eng]
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length >= 8 && args[0] == "mdp1")
            {
                RunMDP1(args);
                return 0;
            }
            if (args.Length >= 1 && args[0] != "mdp1")
            {
                RunKonfig(args[0], args.Length > 1 ? args[1] : "pol");
                return 0;
            }
            Console.Error.WriteLine("Example.exe BLOCKFILE [pol|eng]");
            Console.Error.WriteLine("Example.exe mdp1 DEVICETYPE UNIT A1 A2 A3 DZIELNIK DOWN [pol|eng]");
            return 2;
        }

        /// <summary>
        /// The block file holds the settings block (CRC at 62-63) and the sensor's data from byte 64,
        /// as hex bytes separated by white space.
        /// </summary>
        static byte[] ReadBlock(string path)
        {
            return File.ReadAllText(path)
                .Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                .Select(hex => Convert.ToByte(hex, 16))
                .ToArray();
        }

        static string ToHex(byte[] bytes)
        {
            return string.Join(" ", bytes.Select(b => b.ToString("X2")));
        }

        static void RunKonfig(string blockFile, string language)
        {
            KonfigMDD1Window window = new KonfigMDD1Window();
            window.language = language;
            window.bytesToDisplay = ReadBlock(blockFile);
            window.sendNewConfig += (sender, e) => Console.WriteLine(ToHex(window.bytesToSend));
            // Refresh reads the device again: here, the block file.
            window.readButton.Click += (sender, e) =>
            {
                window.bytesToDisplay = ReadBlock(blockFile);
                window.displayData();
            };
            Application.Run(window);
        }

        static void RunMDP1(string[] args)
        {
            UstawieniaMDP1 dialog = new UstawieniaMDP1();
            dialog.deviceType = args[1];
            dialog.jednostka = args[2];
            dialog.A1 = int.Parse(args[3], CultureInfo.InvariantCulture);
            dialog.A2 = int.Parse(args[4], CultureInfo.InvariantCulture);
            dialog.A3 = int.Parse(args[5], CultureInfo.InvariantCulture);
            dialog.dzielnik = double.Parse(args[6], CultureInfo.InvariantCulture);
            dialog.Down = bool.Parse(args[7]);
            if (args.Length > 8)
            {
                dialog.language = args[8];
            }
            dialog.MDP1SendButton.Click += (sender, e) =>
            {
                Console.WriteLine(dialog.OA1 + " " + dialog.OA2 + " " + dialog.OA3 + " " + dialog.Multiplier + " " + dialog.Unit);
                dialog.Close();
            };
            Application.Run(dialog);
        }
    }
}
