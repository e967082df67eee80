using System;
using System.IO;

namespace PC_TT_208_AS
{
    // the program's user accounts, kept in account.txt beside the program:
    // a line an account, its id, username, password and class parted by tabs
    public class DtBase
    {
        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "account.txt");

        // the account of that username and password, or null
        public string[] login(string user, string pass)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                string[] account = line.Split('\t');
                if ((account.Length == 4) && (account[1] == user) && (account[2] == pass))
                {
                    return account;
                }
            }
            return null;
        }

        public void change_pass(string id, string pass)
        {
            string[] lines = File.ReadAllLines(path);

            for (int idx = 0; idx < lines.Length; idx++)
            {
                string[] account = lines[idx].Split('\t');
                if (account[0] == id)
                {
                    account[2] = pass;
                    lines[idx] = string.Join("\t", account);
                }
            }
            File.WriteAllLines(path, lines);
        }
    }
}
