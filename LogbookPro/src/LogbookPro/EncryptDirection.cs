/*
 * Direction of a cipher operation, numbered from 1, so zero matches neither member.
 */
namespace LogbookPro;

public enum EncryptDirection
{
    Encrypt = 1,
    Decrypt = 2
}
