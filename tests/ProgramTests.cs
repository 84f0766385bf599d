/*
 * Checks the library assembly's non-public Program type through reflection, driving Main with
 * scripted console input, and checks the AES helper against a fixed ciphertext.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using EncryptionLibrary;
using Xunit;

public class ProgramTests
{
    /// <summary>
    /// GetType returns null if the assembly holds no type named Program, and every Call would then
    /// throw.
    /// </summary>
    static readonly Type ProgramType = typeof(EncryptionHelper).Assembly.GetType("Program");

    static object Call(string name, params object[] args)
    {
        // Only non-public static methods are found, and args becomes the parameter list, so
        // Call("Main") with no arguments needs a parameterless Main.
        return ProgramType.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
    }

    [Theory]
    [InlineData("")]
    [InlineData("correct horse battery")]
    public void MainTurnsDownAWrongPassword(string password)
    {
        StringWriter output = new StringWriter();
        // The two trailing newlines mean up to two further line reads get an empty string rather
        // than null.
        Console.SetIn(new StringReader(password + "\n\n"));
        Console.SetOut(output);
        Call("Main");
        Assert.Contains("Попробуй ещё, ты точно справишься! UwU", output.ToString());
    }

    [Fact]
    public void EncryptsUtf8TextWithAesCbcPkcs7()
    {
        byte[] key = Encoding.UTF8.GetBytes("YOUR_AES_KEY_16B");
        byte[] iv = Encoding.UTF8.GetBytes("IV82941840912841");
        // The six Cyrillic letters take 12 UTF-8 bytes, which PKCS7 pads to one 16-byte block, so
        // the expected ciphertext is 16 bytes.
        Assert.Equal(Convert.FromHexString("BCD3A52CACCDBE7D68A607A20A915D2B"), EncryptionHelper.EncryptStringToBytes_Aes("пароль", key, iv));
    }

    [Fact]
    public void EqualArraysCompareEqual()
    {
        Assert.True((bool)Call("ByteArraysAreEqual", new byte[] { 1, 2 }, new byte[] { 1, 2 }));
    }
}
