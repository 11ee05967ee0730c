/*
 * Chooses the app-wide theme by name and turns its colors and fonts into label and button styles
 * in Application.Current.Resources. Set picks a BaseTheme subclass, applies the caller's overrides
 * to it, stores it in the static Current read by pages and views, then calls SetupStyles. Every
 * Setter copies a value from Current at that moment, so later edits to Current do not reach styles
 * already added. Styles added without a key act as implicit styles for their exact target type;
 * the rest are looked up by key.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace Core
{
    public class Theme
    {
        /// <summary>
        /// Null until Set first runs, so any reader, such as MainNavigationPage's constructor,
        /// needs Set to have been called beforehand.
        /// </summary>
        public static BaseTheme Current
        {
            get;
            set;
        }

        public static void Set(string theme, IDictionary<string, object> overrides)
        {
            // Names are matched case-sensitively; "blue", "default", null and any unrecognized
            // name such as "Blue" all end with a new BlueTheme.
            switch (theme)
            {
                case "blue":
                case "default":
                    Current = new BlueTheme();
                    break;

                case "green":
                    Current = new GreenTheme();
                    break;

                case "silver":
                    Current = new SilverTheme();
                    break;

                case "tan":
                    Current = new TanTheme();
                    break;

                case "red":
                    Current = new RedTheme();
                    break;

                default:
                    Current = new BlueTheme();
                    break;
            }

            // Overrides go in before SetupStyles so the styles copy the overridden values; the
            // reverse order would bake in the subclass defaults.
            Current.ApplyOverrides(overrides);
            // ResourceDictionary.Add throws when a key is already present, so as written Set can
            // complete only once per application resource dictionary; a second call has already
            // replaced Current before that throw.
            SetupStyles();
        }

        private static void SetupStyles()
        {
            // Root of most label styles: theme text color and font family with no size, so the
            // styles built on it each supply or inherit their own size.
            var defaultLabelStyle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = Label.TextColorProperty,
                        Value = Current.TextColor
                    },
                    new Setter
                    {
                        Property = Label.FontFamilyProperty,
                        Value = Current.FontFamily
                    }
                }
            };

            // BasedOn applies the base setters first and lets this style's setters win, so this
            // yields theme color and family at size 15.
            var textLabelStyle = new Style(typeof(Label))
            {
                BasedOn = defaultLabelStyle,
                Setters =
                {
                    new Setter
                    {
                        Property = Label.FontSizeProperty,
                        Value = 15
                    }
                }
            };

            var smallTextLabelStyle = new Style(typeof(Label))
            {
                BasedOn = defaultLabelStyle,
                Setters =
                {
                    new Setter
                    {
                        Property = Label.FontSizeProperty,
                        Value = 12
                    }
                }
            };

            // Two-level chain: size 12 comes from smallTextLabelStyle, font family from
            // defaultLabelStyle, and Gray replaces the theme TextColor set at the root.
            var smallGrayTextLabelStyle = new Style(typeof(Label))
            {
                BasedOn = smallTextLabelStyle,
                Setters =
                {
                    new Setter
                    {
                        Property = Label.TextColorProperty,
                        Value = Color.Gray
                    }
                }
            };

            // Adds only a size of 24 to the default label look.
            var headlineStyle = new Style(typeof(Label))
            {
                BasedOn = defaultLabelStyle,
                Setters =
                {
                    new Setter
                    {
                        Property = Label.FontSizeProperty,
                        Value = 24,
                    }
                }
            };

            // Replaces the base color with DarkTextColor and repeats the font family setter, so
            // changing only defaultLabelStyle's family would not change this style or those built
            // on it.
            var titleTextLabelStyle = new Style(typeof(Label))
            {
                BasedOn = defaultLabelStyle,
                Setters =
                {
                    new Setter
                    {
                        Property = Label.TextColorProperty,
                        Value = Current.DarkTextColor
                    },
                    new Setter
                    {
                        Property = Label.FontSizeProperty,
                        Value = 22
                    },
                    new Setter
                    {
                        Property = Label.FontFamilyProperty,
                        Value = Current.FontFamily
                    }
                }
            };


            // Same setters as the title style except size 18; registered under the key
            // "listTitleStyle".
            var listTextLabelStyle = new Style(typeof(Label))
            {
                BasedOn = defaultLabelStyle,
                Setters =
                {
                    new Setter
                    {
                        Property = Label.TextColorProperty,
                        Value = Current.DarkTextColor
                    },
                    new Setter
                    {
                        Property = Label.FontSizeProperty,
                        Value = 18
                    },
                    new Setter
                    {
                        Property = Label.FontFamilyProperty,
                        Value = Current.FontFamily
                    }
                }
            };

            // Title style with the medium font family, giving DarkTextColor at size 22 in
            // FontFamilyMedium.
            var titleTextBoldLabelStyle = new Style(typeof(Label))
            {
                BasedOn = titleTextLabelStyle,
                Setters =
                {
                    new Setter
                    {
                        Property = Label.FontFamilyProperty,
                        Value = Current.FontFamilyMedium
                    }
                }
            };

            // Overrides all three setters of titleTextLabelStyle, so none of the base values show
            // through: size 20, white, regular theme family.
            var menuTitleLabelStyle = new Style(typeof(Label))
            {
                BasedOn = titleTextLabelStyle,
                Setters =
                {
                    new Setter
                    {
						Property = Label.FontSizeProperty,
						Value = 20
                    },
                    new Setter
                    {
						Property = Label.TextColorProperty,
						Value = Color.White
                    },
                    new Setter
                    {
						Property = Label.FontFamilyProperty,
						Value = Current.FontFamily
                    }
                }
            };

            // Identical to menuTitleLabelStyle except for FontFamilyMedium.
            var menuTitleBoldLabelStyle = new Style(typeof(Label))
            {
                BasedOn = titleTextLabelStyle,
                Setters =
                {
                    new Setter
                    {
						Property = Label.FontSizeProperty,
						Value = 20
                    },
                    new Setter
                    {
						Property = Label.TextColorProperty,
						Value = Color.White
                    },
                    new Setter
                    {
						Property = Label.FontFamilyProperty,
						Value = Current.FontFamilyMedium
                    }
                }
            };

            // Has no BasedOn, so it stands alone: white text at size 15 in the theme family,
            // unaffected by defaultLabelStyle.
            var tabSelectedTextLabelStyle = new Style(typeof(Label))
            {
                Setters =
                {
						new Setter
						{
							Property = Label.FontSizeProperty,
							Value = 15
						},
						new Setter
						{
							Property = Label.TextColorProperty,
							Value = Color.White
						},
						new Setter
						{
							Property = Label.FontFamilyProperty,
							Value = Current.FontFamily
						}
                }
            };

            // Bold label in ActionTextColor, which BlueTheme, GreenTheme, RedTheme, SilverTheme
            // and TanTheme set equal to their navigation background; it centers vertically and
            // fills and expands horizontally.
            var actionTextLabelStyle = new Style(typeof(Label))
            {
                BasedOn = defaultLabelStyle,
                Setters =
                {
                    new Setter
                    {
                        Property = Label.FontSizeProperty,
                        Value = 15
                    },
                    new Setter
                    {
                        Property = Label.TextColorProperty,
                        Value = Current.ActionTextColor
                    },
                    new Setter
                    {
                        Property = Label.FontAttributesProperty,
                        Value = FontAttributes.Bold
                    },
                    new Setter
                    {
                        Property = Label.VerticalOptionsProperty,
                        Value = LayoutOptions.Center
                    },
                    new Setter
                    {
                        Property = Label.HorizontalOptionsProperty,
                        Value = LayoutOptions.FillAndExpand
                    }
                }
            };

            // Targets HtmlLabel but is based on a Label style, which Xamarin.Forms accepts only
            // when the target type derives from Label; it also passes Current.TextColorHex, a
            // theme value separate from TextColor, to HtmlLabel's own hex color property.
            var htmlLabelStyle = new Style(typeof(Core.Views.HtmlLabel))
            {
                BasedOn = defaultLabelStyle,
                Setters =
                {
                    new Setter
                    {
						Property = Label.FontSizeProperty,
						Value = 15
                    },
                    new Setter
                    {
						Property = Label.FontFamilyProperty,
						Value = Current.FontFamily
                    },
					new Setter
                    {
                        Property = Core.Views.HtmlLabel.TextColorHexProperty,
                        Value = Current.TextColorHex
                    }
                }
            };

            // Same setter values as listTextLabelStyle (DarkTextColor, size 18, theme family) but
            // a separate object under its own key.
            var sectionTitleLabelStyle = new Style(typeof(Label))
            {
                BasedOn = defaultLabelStyle,
                Setters =
                {
                    new Setter
                    {
						Property = Label.TextColorProperty,
						Value = Current.DarkTextColor,
                    },
					new Setter
                    {
                        Property = Label.FontSizeProperty,
                        Value = 18
                    },
                    new Setter
                    {
                        Property = Label.FontFamilyProperty,
                        Value = Current.FontFamily
                    },
                }
            };

            // No key makes this the implicit style, applied to every Label whose Style is not set
            // explicitly; the keyed styles below apply only where referenced by name.
            Application.Current.Resources.Add(defaultLabelStyle);
            Application.Current.Resources.Add("TextStyle", textLabelStyle);
            Application.Current.Resources.Add("SmallTextStyle", smallTextLabelStyle);
            Application.Current.Resources.Add("HeadlineStyle", headlineStyle);
            Application.Current.Resources.Add("TitleTextStyle", titleTextLabelStyle);
            Application.Current.Resources.Add("MenuTitleStyle", menuTitleLabelStyle);
            Application.Current.Resources.Add("MenuTitleBoldStyle", menuTitleBoldLabelStyle);
            Application.Current.Resources.Add("TabSelectedTextStyle", tabSelectedTextLabelStyle);
            Application.Current.Resources.Add("ActionTextStyle", actionTextLabelStyle);
            Application.Current.Resources.Add("HtmlTextStyle", htmlLabelStyle);
            Application.Current.Resources.Add("TitleTextBoldStyle", titleTextBoldLabelStyle);
            Application.Current.Resources.Add("SmallGrayTextStyle", smallGrayTextLabelStyle);
            Application.Current.Resources.Add("SectionTitleStyle", sectionTitleLabelStyle);
            // Unlike the other keys this one starts with a lowercase letter; resource keys are
            // case-sensitive, so references must spell it exactly.
            Application.Current.Resources.Add("listTitleStyle", listTextLabelStyle);


            // Implicit style for ExtendedButton; it matches primaryButtonStyle except for a corner
            // radius of 4 instead of 0.
            var baseButtonStyle = new Style(typeof(Core.Views.ExtendedButton))
            {
                Setters =
                {
                    new Setter
                    {
						// OnPlatform's arguments are iOS, Android and Windows Phone, so the height
						// is 48, 56 or 44.
						Property = Button.HeightRequestProperty,
						Value = Device.OnPlatform<int>(48, 56, 44)
                    },
                    new Setter
                    {
						Property = Button.TextColorProperty,
						Value = Color.White
                    },
                    new Setter
                    {
						Property = Button.FontSizeProperty,
						Value = 18
                    },
                    new Setter
                    {
						Property = Button.FontFamilyProperty,
						Value = Current.FontFamilyMedium
                    },
                    new Setter
                    {
						Property = Button.BackgroundColorProperty,
						Value = Current.ButtonPrimaryColor
                    },
                    new Setter
                    {
                        Property = Button.BorderRadiusProperty,
                        Value = 4
                    }
                }
            };

            // Implicit style for plain Buttons and the base of the secondary and bordered styles;
            // square corners with radius 0.
            var primaryButtonStyle = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter
                    {
						Property = Button.HeightRequestProperty,
						Value = Device.OnPlatform<int>(48, 56, 44)
                    },
                    new Setter
                    {
						Property = Button.TextColorProperty,
						Value = Color.White
                    },
                    new Setter
                    {
						Property = Button.FontSizeProperty,
						Value = 18
                    },
                    new Setter
                    {
						Property = Button.FontFamilyProperty,
						Value = Current.FontFamilyMedium
                    },
                    new Setter
                    {
						Property = Button.BackgroundColorProperty,
						Value = Current.ButtonPrimaryColor
                    },
                    new Setter
                    {
						Property = Button.BorderRadiusProperty,
						Value = 0
                    }
                }
            };

            // Keeps the primary height, font and radius 0, swapping in the theme's secondary text
            // and background colors.
            var secondaryButtonStyle = new Style(typeof(Button))
            {
                BasedOn = primaryButtonStyle,
                Setters =
                {
                    new Setter
                    {
						Property = Button.TextColorProperty,
						Value = Current.ButtonSecondaryTextColor
                    },
                    new Setter
                    {
						Property = Button.BackgroundColorProperty,
						Value = Current.ButtonSecondaryColor
                    }
                }
            };

            // Not based on primary, so it sets no background color: white text, size 18, regular
            // family, fixed height 44 on every platform.
            var textButtonStyle = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter
                    {
						Property = Button.TextColorProperty,
						Value = Color.White
                    },
                    new Setter
                    {
						Property = Button.FontSizeProperty,
						Value = 18
                    },
                    new Setter
                    {
						Property = Button.FontFamilyProperty,
						Value = Current.FontFamily
                    },
                    new Setter
                    {
						Property = Button.HeightRequestProperty,
						Value = 44
                    }
                }
            };

            // Transparent background, no border, bold ActionTextColor text at size 14, with a
            // minimum height of 18 rather than a fixed height.
            var actionButtonStyle = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter
                    {
						Property = Button.FontSizeProperty,
						Value = 14
                    },
                    new Setter
                    {
						Property = Button.MinimumHeightRequestProperty,
						Value = 18
                    },
                    new Setter
                    {
						Property = Button.TextColorProperty,
						Value = Current.ActionTextColor
                    },
                    new Setter
                    {
						Property = Button.FontFamilyProperty,
						Value = Current.FontFamily
                    },
                    new Setter
                    {
                        Property = Button.FontAttributesProperty,
                        Value = FontAttributes.Bold
                    },
                    new Setter
                    {
						Property = Button.BackgroundColorProperty,
						Value = Color.Transparent
                    },
                    new Setter
                    {
						Property = Button.BorderWidthProperty,
						Value = 0
                    }
                }
            };

            // Inherits the primary height, size 18 and medium family, then adds a 1-unit border in
            // ButtonSecondaryColor, radius 4 and BorderedButtonBackgroundColor behind the text.
            var borderedButtonStyle = new Style(typeof(Button))
            {
                BasedOn = primaryButtonStyle,
                Setters =
                {
                    new Setter
                    {
						// Text takes the color primary buttons use as their fill, in place of the
						// white inherited from primary.
						Property = Button.TextColorProperty,
						Value = Current.ButtonPrimaryColor
                    },
                    new Setter
                    {
						Property = Button.BorderColorProperty,
						Value = Current.ButtonSecondaryColor
                    },
                    new Setter
                    {
                        Property = Button.BorderWidthProperty,
                        Value = 1
                    },
                    new Setter
                    {
                        Property = Button.BorderRadiusProperty,
                        Value = 4
                    },
                    new Setter
                    {
						Property = Button.BackgroundColorProperty,
						Value = Current.BorderedButtonBackgroundColor
                    }
                }
            };

            // Implicit styles are keyed by target type name, so the Button and ExtendedButton
            // entries do not collide, and an ExtendedButton receives baseButtonStyle rather than
            // primaryButtonStyle.
            Application.Current.Resources.Add(primaryButtonStyle);
            Application.Current.Resources.Add(baseButtonStyle);
            Application.Current.Resources.Add("SecondaryButtonStyle", secondaryButtonStyle);
            Application.Current.Resources.Add("TextButtonStyle", textButtonStyle);
            Application.Current.Resources.Add("ActionButtonStyle", actionButtonStyle);
            Application.Current.Resources.Add("BorderedButtonStyle", borderedButtonStyle);
        }
    }
}
