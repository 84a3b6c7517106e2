using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

/// <summary>
/// General Helper to encrypt a string with a Key
/// </summary>
internal sealed class CryptoHelper
{
    private string Key;

    /// <summary>
    /// Default constructor with the Key
    /// </summary>
    internal CryptoHelper(string Key)
    {
        // copy the used key
        this.Key = Key;
    }

    internal string Encrypt(string plainText)
    {
        if (plainText == null)
        {
            return null;
        }
        byte[] clearBytes = UTF8Encoding.UTF8.GetBytes(plainText);

        TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
        tdes.Key = UTF8Encoding.UTF8.GetBytes(Key);
        tdes.Mode = CipherMode.ECB;
        tdes.Padding = PaddingMode.PKCS7;

        ICryptoTransform cTransform = tdes.CreateEncryptor();
        byte[] resultArray = cTransform.TransformFinalBlock(clearBytes, 0, clearBytes.Length);
        tdes.Clear();
        return Convert.ToBase64String(resultArray, 0, resultArray.Length);
    }


    internal string Decrypt(string InputString)
    {
        if (InputString == null)
        {
            return null;
        }

        // If we get called with an empty string we encrypt and an uncommon but valide Code
        // coming back the Decryption returns an empty string and not an NULL
        if (InputString == String.Empty)
        {
            InputString = Encrypt("");
        }

        byte[] encryptedBytes = Convert.FromBase64String(InputString);
        byte[] clearBytes;

        TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
        tdes.Key = UTF8Encoding.UTF8.GetBytes(Key);
        tdes.Mode = CipherMode.ECB;
        tdes.Padding = PaddingMode.PKCS7;

        ICryptoTransform cTransform = tdes.CreateDecryptor();
        clearBytes = cTransform.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
        tdes.Clear();
        return UTF8Encoding.UTF8.GetString(clearBytes);
    }

    internal string GenerateKey()
    {
        TripleDES myProvider = TripleDES.Create();
        // 18 bytes of the generated key in Base64 are 24 plain characters, a full-length text key
        // for this helper, with no byte lost on the way to text.
        return Convert.ToBase64String(myProvider.Key, 0, 18);
    }

}
