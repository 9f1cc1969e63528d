using System;

namespace GV55
{
    public class ATCommand
    {
        /// <summary>
        /// Serial number.
        /// </summary>
        public int ID;

        public object Obj;

        /// <summary>
        /// Command-executing flag.
        /// </summary>
        public bool bReExecute = false;

        /// <summary>
        /// Alert message.
        /// </summary>
        public string Text;

        /// <summary>
        /// Execution result.
        /// </summary>
        public string Result;

        /// <summary>
        /// Sending time.
        /// </summary>
        public string SendTime;

        /// <summary>
        /// Command status.
        /// </summary>
        public CommandStatus Status = CommandStatus.Executing;

        /// <summary>
        /// Store the result of command when command is a complex command.
        /// </summary>
        public CommandStatus CmdStatus = CommandStatus.Executing;

        /// <summary>
        /// Execution sequence.
        /// </summary>
        public CommandStep Step = CommandStep.StopSlowClock;

        /// <summary>
        /// Command type.
        /// </summary>
        public CommandType Type = CommandType.ComplexCommand;

        /// <summary>
        /// To save complex commands
        /// (AT+ESLP=0, AT+CSUB, AT+EGMR=0,7, AT+MCUCMD=1, AT+QFCT=30, AT+ESLP=1)
        /// </summary>
        public string[] Command = new string[] { "AT+ESLP=0", "AT+CSUB", "AT+EGMR=0,7", "AT+MCUCMD=1", "AT+QFCT=30", "", "AT+ESLP=1" };

        /// <summary>
        /// To save simple command.
        /// </summary>
        public string SingleCommand = "";

        /// <summary>
        /// Resend this command flag
        /// </summary>
        public bool bForceResendUntilSucceed = false;

        /// <summary>
        /// Set the interval after next command time.
        /// </summary>
        public int iMessageHangup = 200;

        /// <summary>
        /// To generate the current serial number.
        /// </summary>
        public string GetSerialNumber()
        {
            // Upper-case hexadecimal of ID, left-padded to four digits, e.g. ID 26 gives "1A" and
            // then "001A". Values above 0xFFFF keep all their digits unpadded.
            string strSerialNum = this.ID.ToString("X");
            switch (strSerialNum.Length)
            {
                case 1:
                    strSerialNum = "000" + strSerialNum;
                    break;
                case 2:
                    strSerialNum = "00" + strSerialNum;
                    break;
                case 3:
                    strSerialNum = "0" + strSerialNum;
                    break;
                case 4:
                    break;
            }

            return strSerialNum;
        }

        /// <summary>
        /// To generate an instance with given value of cmd, text and type.
        /// </summary>
        public ATCommand(string cmd, string text, CommandType type)
        {
            // Shared counter across all commands, incremented before use, so the first command
            // gets ID 1.
            Program.iCmdIndex ++;
            this.ID = Program.iCmdIndex;
            this.Type = type;

            // The ID must be set before this line. The "FFFF$" placeholder becomes the serial,
            // e.g. ID 26 turns "…,FFFF$" into "…,001A$".
            cmd = cmd.Replace("FFFF$", this.GetSerialNumber() + "$");

            switch (this.Type)
            {
                case CommandType.ComplexCommand:
                    // Slot 5 is the empty entry between AT+QFCT=30 and AT+ESLP=1. Command is a
                    // per-instance array, so this write affects only this command.
                    this.Command[5] = cmd;
                    break;
                case CommandType.SingleCommand:
                    this.SingleCommand = cmd;
                    break;
            }
            this.Text = text;
            // Construction time, formatted with the thread culture set in Main.
            this.SendTime = DateTime.Now.ToString();
            this.Result = "N/A";
        }
    }
}
