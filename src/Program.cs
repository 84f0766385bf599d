/*
 * Reads a password from the console, AES-encrypts it with a fixed key and IV through
 * EncryptionHelper, and compares the result with a stored 32-byte array, printing one of two
 * messages. Main drives the flow; ByteArraysAreEqual does the byte-by-byte check.
 */
using System;
using System.Text;
using EncryptionLibrary;

class Program
{
    static void Main()
    {
        // Входные данные
        byte[] expected = new byte[]
        {
            0x5A, 0x5A, 0x83, 0xAD, 0x03, 0x6C, 0x8B, 0x15, 0x65, 0x88, 0x0B, 0x23, 0x65, 0x9A, 0xBF, 0xDE,
            0xB2, 0x80, 0x2D, 0xC5, 0xDC, 0x41, 0x7A, 0x8A, 0x12, 0xAD, 0xD2, 0x80, 0x10, 0x65, 0xF7, 0x4A
        };

        // Запрос у пользователя пароля для шифрования
        Console.Write("Введите пароль для шифрования: ");
        string userPassword = Console.ReadLine();

        // Each string has 16 ASCII characters, so UTF-8 yields 16 bytes, matching the AES block
        // size and a 128-bit key.
        byte[] key = Encoding.UTF8.GetBytes("YOUR_AES_KEY_16B");
        byte[] iv  = Encoding.UTF8.GetBytes("IV82941840912841");

        // Шифруем пароль пользователя
        byte[] actual = EncryptionHelper.EncryptStringToBytes_Aes(userPassword, key, iv);

        // Проверяем соответствие
        if (ByteArraysAreEqual(actual, expected))
        {
            Console.WriteLine("Размялся? А теперь серьёзные таски! :)");
        }
        else
        {
            Console.WriteLine("Попробуй ещё, ты точно справишься! UwU");
        }

        Console.WriteLine("\n(Нажмите Enter для выхода)");
        Console.ReadLine();
    }
    static void PrintByteArray(byte[] array)
    {
        for(int i = 0; i < array.Length; i++)
        {
            // Writes each byte as two uppercase hex digits, so 10 prints as "0x0A, ".
            Console.Write($"0x{array[i]:X2}, ");
        }
        Console.WriteLine();
    }

    static bool ByteArraysAreEqual(byte[] a1, byte[] a2)
    {
        // Checking lengths first keeps every index in the loop within range for a2.
        if (a1.Length != a2.Length)
            return false;

        for (int i = 0; i < a1.Length; i++)
        {
            if (a1[i] != a2[i])
                return false;
        }

        return true;
    }
}
