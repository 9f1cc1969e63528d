// Device stand-in: plays the tracker unit on standard input and output, so the program can be run
// and tested without the device. stubs/run-with-unit.sh puts it behind a pseudo-terminal with
// socat. Commands end with CR; each reply line ends with CRLF. The unit's password, IMEI and
// stored settings live in memory and every reply is built from them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace DeviceStandIn
{
    static class Program
    {
        private const string Imei = "865084030012345";
        private const string ProtocolVersion = "550107";
        private static string password = "torvanorDM";

        /// <summary>
        /// The fields after the password of the last write of each command.
        /// </summary>
        private static Dictionary<string, string[]> stored = new Dictionary<string, string[]>
        {
            { "GTDMS", "1,,1,dms.torvanor.test,9000,,,60,7F9F,,1,,0,120,,0000$".Split(',') },
            { "GTUPD", "0,2,15,0,fwuser,fwpass,http://fw.torvanor.test/unit.bin,3,1,1,0000002A,380,0000$".Split(',') },
            { "GTUPC", "2,15,0,1,24,http://cfg.torvanor.test/unit.ini,1,5,1,0000001B,380,3,0000$".Split(',') },
        };

        private static Regex write = new Regex(@"^AT\+(GTDMS|GTUPD|GTUPC|GTRTO)=(.*)$");
        private static Regex read = new Regex("^AT\\+(GTDMS|GTUPD|GTUPC)\\?\"(.*)\"$");

        static void Main()
        {
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            StringBuilder command = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b == '\r')
                {
                    StringBuilder reply = new StringBuilder();
                    foreach (string line in Answer(command.ToString()))
                    {
                        reply.Append(line).Append("\r\n");
                    }
                    byte[] data = Encoding.UTF8.GetBytes(reply.ToString());
                    output.Write(data, 0, data.Length);
                    output.Flush();
                    command.Length = 0;
                }
                else if (b != '\n')
                {
                    command.Append((char)b);
                }
            }
        }

        private static string[] Answer(string command)
        {
            switch (command)
            {
                case "AT":
                case "AT+ESLP=0":
                case "AT+ESLP=1":
                    return new string[] { "OK" };
                case "AT+CSUB":
                    return new string[] { "SubEdition:TVN55A03V07R01", "OK" };
                case "AT+EGMR=0,7":
                    return new string[] { "+EGMR: \"" + Imei + "\"", "OK" };
                case "AT+MCUCMD=1":
                    return new string[] { "TVN55_Mcu_V0102", "OK" };
                case "AT+QFCT=30":
                    return new string[] { "hw version: V1.02", "OK" };
            }
            Match found = write.Match(command);
            if (found.Success)
            {
                string[] fields = found.Groups[2].Value.Split(',');
                if (fields[0] != password) return new string[] { "Password error" };
                string[] settings = new string[fields.Length - 1];
                Array.Copy(fields, 1, settings, 0, settings.Length);
                stored[found.Groups[1].Value] = settings;
                // The second field after the password of GTDMS is the unit's new password.
                if (found.Groups[1].Value == "GTDMS" && settings.Length > 1 && settings[1] != "") password = settings[1];
                return new string[] { "OK" };
            }
            found = read.Match(command);
            if (found.Success)
            {
                if (found.Groups[2].Value != password) return new string[] { "Password error" };
                string head = found.Groups[1].Value;
                return new string[] { string.Format("+{0}:{1},{2},{3}", head, ProtocolVersion, Imei, string.Join(",", stored[head])), "OK" };
            }
            return new string[] { "ERROR" };
        }
    }
}
