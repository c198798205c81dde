using System;
using System.Security.Cryptography;
using System.Text;

namespace Utility
{
    /// <summary>
    /// プロダクトキー
    /// The product key for one licence GUID, as ValidateProductKey compares it: five groups of five
    /// upper-case characters joined by '-'. The key is taken one way from a hash of the GUID, so no
    /// key stands anywhere in the program or its files.
    /// </summary>
    public class LicenseKey
    {
        private const string str使用文字 = "0123456789ABCDEFGHJKLMNPQRSTUVWXYZ";
        private readonly Guid guid;

        public LicenseKey(Guid guid)
        {
            this.guid = guid;
        }

        public override string ToString()
        {
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.ASCII.GetBytes(guid.ToString("B").ToUpper()));
            }
            StringBuilder key = new StringBuilder();
            for (int i = 0; i < 25; i++)
            {
                if (i > 0 && i % 5 == 0) key.Append('-');
                key.Append(str使用文字[hash[i] % str使用文字.Length]);
            }
            return key.ToString();
        }
    }
}
