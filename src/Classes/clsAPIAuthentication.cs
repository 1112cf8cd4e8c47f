/*
 * Computes an HMAC-SHA256 of a message keyed with a secret and returns it Base64-encoded.
 */
using Newtonsoft.Json;
using System;
using System.Text;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using RestSharp.Authenticators;
using RestSharp;

namespace BravoTix.Classes
{
    public class clsAPIAuthentication
    {
        /// <summary>
        /// A null secret becomes an empty key. ASCII encoding turns non-ASCII characters into '?'.
        /// The 32-byte hash gives 44 Base64 characters.
        /// </summary>
        private string CreateToken(string message, string secret)
        {
            secret = secret ?? "";
            var encoding = new System.Text.ASCIIEncoding();
            byte[] keyByte = encoding.GetBytes(secret);
            byte[] messageBytes = encoding.GetBytes(message);
            using (var hmacsha256 = new HMACSHA256(keyByte))
            {
                byte[] hashmessage = hmacsha256.ComputeHash(messageBytes);
                return Convert.ToBase64String(hashmessage);

            }
        }
    }
}
