/*
 * Plain Refit form model for a password-grant request; unlike AuthRequest, the caller sets
 * Password directly and no change notifications are raised. GrantType starts as "password".
 */
using Refit;

namespace Core.Models
{
    public class ChangeReservationAuthRequest
    {
        public ChangeReservationAuthRequest()
        {
            GrantType = "password";
        }

        [AliasAs("username")]
        public string Username
        {
            get;
            set;
        }

        [AliasAs("password")]
        public string Password
        {
            get;
            set;
        }

        [AliasAs("grant_type")]
        public string GrantType
        {
            get;
            set;
        }
    }
}
