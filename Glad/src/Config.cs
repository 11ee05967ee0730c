/*
 * Supplies fixed app settings through IConfig: branding, the API base address and keys, the theme
 * name and a splash color override. Every getter returns a constant, so nothing here changes at
 * runtime.
 */
using System.Collections.Generic;
using Core;
using Xamarin.Forms;

namespace Glad
{
    public class Config : IConfig
    {
        /// <summary>
        /// As a const rather than an IConfig property, this is read through the type itself and
        /// needs no Config instance.
        /// </summary>
        public const string UriScheme = "comexamplerentalsapp";

        public Config()
        {
        }

        public string BranchKey
        {
            get { return "BRANCH_KEY_PLACEHOLDER"; }
        }

        public string AppIconName
        {
            get { return "Sample Rentals"; }
        }

        public string BaseApiUrl
        {
            get { return "https://api2.rentals.example"; }
        }

        public string ApiKey
        {
            get { return "API_KEY_PLACEHOLDER"; }
        }

        public string ElnoNixDevKey
        {
            get { return "ELNONIX_DEV_KEY_PLACEHOLDER"; }
        }

        public string ElnoNixDevSecret
        {
            get { return "ELNONIX_DEV_SECRET_PLACEHOLDER"; }
        }

        public string ElnoNixProdKey
        {
            get { return "ELNONIX_PROD_KEY_PLACEHOLDER"; }
        }

        public string ElnoNixProdSecret
        {
            get { return "ELNONIX_PROD_SECRET_PLACEHOLDER"; }
        }

        public string Theme
        {
            get { return "silver"; }
        }

        public bool HideExplore 
        {
            get { return false; }
        }

        public IDictionary<string, object> ThemeOverrides
        {
            get
            {
                // Each read builds a new dictionary, so a caller that edits the result does not
                // affect later reads.
                var dict = new Dictionary<string, object>();
                // Values are typed as object, so overrides of different types can share one
                // dictionary.
                dict["SplashTextColor"] = Color.White;
                return dict;
            }
        }
    }
}
