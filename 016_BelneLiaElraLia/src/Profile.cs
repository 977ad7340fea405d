/*
 * Profile holds a user's domain, user name, email address and full name, and two profiles are
 * equal when all four strings match. ProfileListDisplay is a BindingList that always keeps at
 * least six rows by padding with placeholder profiles whose IsValid is false. Real profiles are
 * inserted ahead of the placeholders, and one placeholder is dropped for each one added. Its Add,
 * Remove, RemoveAt and Clear hide the base methods with new, so the padding rules apply only when
 * the list is used through a ProfileListDisplay reference.
 */
namespace BelneLia.ElraLia
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;

    public class Profile : IEquatable<Profile>
    {
        /// <summary>
        /// Every argument defaults to an empty string, so new Profile() gives an all-empty profile
        /// of the kind used as a placeholder row.
        /// </summary>
        public Profile(string domain = "",
            string userName = "",
            string emailAddress = "",
            string fullName = "")
        {
            _domain = domain;
            _userName = userName;
            _emailAddress = emailAddress;
            _fullName = fullName;
        }

        /// <summary>
        /// Neither this flag nor IsValid is part of equality or the hash code.
        /// </summary>
        internal bool IsActiveUser = false;

        #region Fields

        string _domain;
        string _userName;
        string _emailAddress;
        string _fullName;

        #endregion
        #region Public Properties

        public string Domain
        {
            get { return _domain; }
        }

        public string UserName
        {
            get { return _userName; }
        }

        public string EmailAddress
        {
            get { return _emailAddress; }
        }

        public string FullName
        {
            get { return _fullName; }
        }

        /// <summary>
        /// False marks a placeholder row created by ProfileListDisplay.
        /// </summary>
        internal bool IsValid = true;

        #endregion

        #region Public Methods

        /// <summary>
        /// Only the full name and email are returned, and these are the keys ProfileTextBox indexes
        /// profiles by.
        /// </summary>
        public string[] GetFilterableFields()
        {
            return new string[]{_fullName,
                                 _emailAddress
                                 };
        }

        /// <summary>
        /// Combines the same four fields that Equals compares, counting a null field as 0;
        /// unchecked lets the multiply-and-add wrap instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (_domain == null ? 0 : _domain.GetHashCode());
                hash = hash * 31 + (_userName == null ? 0 : _userName.GetHashCode());
                hash = hash * 31 + (_emailAddress == null ? 0 : _emailAddress.GetHashCode());
                hash = hash * 31 + (_fullName == null ? 0 : _fullName.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// Uses case-sensitive ordinal string comparison and returns false for null, so all-empty
        /// placeholders compare equal to each other.
        /// </summary>
        public bool Equals(Profile p)
        {
            if (p != null && p.EmailAddress == this.EmailAddress && p.UserName == this.UserName && p.FullName == this.FullName && p.Domain == this.Domain)
            {
                return true;
            }
            return false;
        }

        #endregion
    }

    public class ProfileListDisplay : BindingList<Profile>
    {
        public ProfileListDisplay()
        {
            EnsureSize();
        }

        /// <summary>
        /// Appends placeholders until the count reaches six, so an empty list ends with six
        /// placeholder rows.
        /// </summary>
        private void EnsureSize()
        {
            while (this.Count < 6)
            {
                base.Add(new Profile() { IsValid = false} );
            }
        }

        private int NumberOfDummy()
        {
            int count = 0;
            foreach (Profile p in this)
            {
                if (!p.IsValid)
                    count++;
            }
            return count;
        }

        public new void Remove(Profile p)
        {
            base.Remove(p);
            EnsureSize();
        }

        public new void  RemoveAt(int i)
        {
            base.RemoveAt(i);
            EnsureSize();
        }

        /// <summary>
        /// With 2 real profiles and 4 placeholders, it inserts at 6 − 4 = 2 and removes the last
        /// row, leaving 3 real and 3 placeholders. With no placeholders the list simply grows. This
        /// relies on placeholders always sitting at the end.
        /// </summary>
        public new void Add(Profile p)
        {
            if (p == null) { return; }

            int dumminesCount = NumberOfDummy();

            base.Insert(this.Count - dumminesCount, p);
            if (dumminesCount > 0)
                base.RemoveAt(this.Count - 1);
            EnsureSize();
        }

        public new void Clear()
        {
            base.Clear();
            EnsureSize();
        }





    }
}
