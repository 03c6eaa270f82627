/*
 * Names symmetric cipher algorithms numbered from 1, so the default zero names none.
 */
namespace LogbookPro;

public enum EncryptionMethod
{
    DES = 1,
    tripleDES = 2,
    Rijndael = 3,
    RC2 = 4
}
