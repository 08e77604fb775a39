/*
 * Stores a password as text protected for the current Windows user. EncryptString turns a
 * SecureString into a plain string, encrypts its UTF-16 bytes with the Windows data protection API
 * plus a fixed entropy, and returns Base64. DecryptString reverses these steps into a read-only
 * SecureString. Only the same user account can decrypt, and any failure yields an empty
 * SecureString instead of an exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace RenleBex
{
    class CryptString
    {
         /// <summary>
         /// Protect and Unprotect must get the same bytes, or decryption fails and an empty value
         /// is returned.
         /// </summary>
         static byte[] entropy = System.Text.Encoding.Unicode.GetBytes("Salt Is Not A Password");

         //Generate encrypted string from a SecureString
         public static string EncryptString(SecureString input)
         {
             byte[] encryptedData = System.Security.Cryptography.ProtectedData.Protect(
                 System.Text.Encoding.Unicode.GetBytes(ToInsecureString(input)),
                 entropy,
                 DataProtectionScope.CurrentUser);

             return Convert.ToBase64String(encryptedData);
         }

         //Decrypt encrypted string to SecureString
         public static SecureString DecryptString(string encryptedData)
         {
             SecureString secureString;
             try
             {
                 byte[] decryptedData = System.Security.Cryptography.ProtectedData.Unprotect(
                     Convert.FromBase64String(encryptedData),
                     entropy,
                     DataProtectionScope.CurrentUser);

                 secureString = ToSecureString(System.Text.Encoding.Unicode.GetString(decryptedData));
             }
             catch
             {
                 secureString = new SecureString();
             }

             return secureString;
         }

         //Convert string to SecureString
         public static SecureString ToSecureString(string input)
         {
             SecureString secure = new SecureString();

             for (int i = 0; i < input.Length; i++)
             {
                 char c = input[i];
                 secure.AppendChar(c);
             }
             // Made read-only so callers cannot append to the decrypted value.
             secure.MakeReadOnly();
             return secure;
         }

         //Convert SecureString to string
         public static string ToInsecureString(SecureString input)
         {
             string returnValue = string.Empty;
             IntPtr ptr = Marshal.SecureStringToBSTR(input);
             try
             {
                 returnValue = Marshal.PtrToStringBSTR(ptr);
             }
             finally
             {
                 // Zeroes the unmanaged BSTR copy, but the managed string that is returned still
                 // holds the plain text.
                 Marshal.ZeroFreeBSTR(ptr);
             }
             return returnValue;
         }
    }
}
