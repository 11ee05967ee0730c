/*
 * Holds the fields of a password-grant token request under the Refit aliases username, password
 * and grant_type, and raises PropertyChanged so bound views follow edits. The password is not
 * stored: it is computed from CheckInDate in round-trip "O" format, which is why a CheckInDate
 * change also raises a change for Password. Every setter returns early on an equal value, so
 * repeated assignments raise nothing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Refit;

namespace Core.Models
{
    public class AuthRequest : INotifyPropertyChanged
    {
        private string _username;
        private string _grantType;
        private DateTime _checkInDate;
        private bool _termsChecked;

        public AuthRequest()
        {
            GrantType = "password";
            // Copies only today's year, month and day, so the time is midnight and the Kind is
            // Unspecified; Password then formats with no offset, ending in T00:00:00.0000000.
            CheckInDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
        }

        [AliasAs("username")]
        public string Username
        {
            get { return _username; }
            set
            {
                // The static string.Equals compares ordinally and accepts nulls, so assigning null
                // twice raises no event.
                if (string.Equals(_username, value))
                {
                    return;
                }
                _username = value;
                OnPropertyChanged();
            }
        }

        [AliasAs("password")]
        public string Password => 
            CheckInDate.ToString("O");

        [AliasAs("grant_type")]
        public string GrantType
        {
            get { return _grantType; }
            set
            {
                if (string.Equals(_grantType, value))
                {
                    return;
                }
                _grantType = value;
                OnPropertyChanged();
            }
        }

        public DateTime CheckInDate
        {
            get { return _checkInDate; }
            set
            {
                if (DateTime.Equals(_checkInDate, value))
                {
                    return;
                }
                _checkInDate = value;
                // Password has no setter, so its listeners only learn of changes through this
                // notification.
                OnPropertyChanged(nameof(Password));
                OnPropertyChanged();
            }
        }

        public bool TermsChecked
        {
            get { return _termsChecked; }
            set
            {
                if (_termsChecked == value)
                {
                    return;
                }
                _termsChecked = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Targets the event's compiler-generated backing field, so subscribers are skipped by
        /// binary serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
