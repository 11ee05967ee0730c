/*
 * Holds the first name, last name and email of one guest being invited. Each property raises
 * PropertyChanged only when its value really changes, so two-way bound form fields and the view
 * model that reads this object stay in step without redundant notifications.
 */
using System;
using System.ComponentModel;

namespace Core.ViewModels
{
    public class InvitedGuestEntry : INotifyPropertyChanged
    {
        private string _firstName, _lastName, _email;
        public string FirstName
        {
            get { return _firstName; }
            set
            {
                // The comparison is ordinal, so an edit that changes only letter case is stored
                // and notified. Null equals only null.
                if (string.Equals(_firstName, value, StringComparison.Ordinal))
                    return;
                _firstName = value;
                OnPropertyChanged("FirstName");
            }
        }
        public string LastName
        {
            get { return _lastName; }
            set
            {
                if (string.Equals(_lastName, value, StringComparison.Ordinal))
                    return;
                _lastName = value;
                OnPropertyChanged("LastName");
            }
        }
        public string Email
        {
            get { return _email; }
            set
            {
                if (string.Equals(_email, value, StringComparison.Ordinal))
                    return;
                _email = value;
                OnPropertyChanged("Email");
            }
        }

        /// <summary>
        /// Copies the event to a local first, so a handler removed between the null check and the
        /// call cannot cause a null invocation. With no subscribers nothing happens.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
