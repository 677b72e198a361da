using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SoftRegister
{
    /// <summary>
    /// The registration codes: GetMNum is this machine's code, shown to the user to ask for a
    /// registration; GetRNum is the registration code the program accepts for this machine.
    /// </summary>
    public class SoftReg
    {
        /// <summary>
        /// The machine code: a digest of the system's machine id (or the host name where there is
        /// none), 24 characters in groups of four.
        /// </summary>
        public string GetMNum()
        {
            string machineId = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
            return digest("M" + machineId);
        }

        /// <summary>The registration code that belongs to GetMNum().</summary>
        public string GetRNum()
        {
            return digest("R" + GetMNum());
        }

        static string digest(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder code = new StringBuilder();
                for (int i = 0; i < 12; i++)
                {
                    if (i > 0 && i % 2 == 0) code.Append('-');
                    code.Append(hash[i].ToString("X2"));
                }
                return code.ToString();
            }
        }
    }
}
