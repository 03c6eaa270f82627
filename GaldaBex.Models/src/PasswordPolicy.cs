/*
 * The character-class flags start false and PasswordExpiration starts at 0. MinChars and
 * MaxLoginAttempts start at 5, LockoutDuration starts at 10, and password history is on.
 */
using System;

namespace GaldaBex.Models
{
    [Serializable()]
    public class PasswordPolicy
    {
        public Boolean UpperCase;
        public Boolean LowerCase;
        public Boolean Numbers;
        public Boolean SpecialChars;
        public int MinChars = 5;
        public int MaxLoginAttempts = 5;
        public int LockoutDuration = 10;
        public int PasswordExpiration;
        public Boolean EnablePasswordHistory = true;
    }
}
