/*
 * Stores input and output strings, input and output file paths, an encryption key, a decryption
 * key and a note message, each in a private field that starts null and is filled through its own
 * property.
 */
namespace UpdateRelease;

using System.Security.Cryptography;

public class DESEncryptor
{
    private string inputString = null;
    private string outString = null;
    private string inputFilePath = null;
    private string outFilePath = null;
    private string encryptKey = null;
    private string decryptKey = null;
    private string noteMessage = null;
    /// <summary>
    /// Every property here is write-only, so values can be set but cannot be read back through
    /// them.
    /// </summary>
    public string InputString
    {
        set => inputString = value;
    }
    public string OutString
    {
        set => outString = value;
    }
    public string InputFilePath
    {
        set => inputFilePath = value;
    }
    public string OutFilePath
    {
        set => outFilePath = value;
    }
    public string EncryptKey
    {
        set => encryptKey = value;
    }
    public string DecryptKey
    {
        set => decryptKey = value;
    }
    public string NoteMessage
    {
        set => noteMessage = value;
    }
}
