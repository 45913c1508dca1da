using System;
using System.IO;
using System.Security.Cryptography;

namespace Obsalin;

public static class Sert
{
    private static readonly string KeyFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rsa.xml");

    /// <summary>The RSA key (XML, private part included) that passwords are stored with, made once and kept beside the program.</summary>
    public static string RSA
    {
        get
        {
            if (!File.Exists(KeyFile))
            {
                using (var rsa = new RSACryptoServiceProvider(2048))
                    File.WriteAllText(KeyFile, rsa.ToXmlString(true));
            }
            return File.ReadAllText(KeyFile);
        }
    }
}
