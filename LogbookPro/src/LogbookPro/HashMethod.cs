/*
 * Names hash algorithms numbered from 1, so the default zero names none.
 */
namespace LogbookPro;

public enum HashMethod
{
    SHA1 = 1,
    SHA256 = 2,
    SHA384 = 3,
    SHA512 = 4,
    MD5 = 5
}
