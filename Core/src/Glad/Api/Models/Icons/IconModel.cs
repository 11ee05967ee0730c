/*
 * Plain data holder that pairs a Key with an Icon value and Search text.
 */
namespace Glad.Api.Models.Icons
{
    public class IconModel
    {
        public IconModel()
        {
        }

        public string Key { get; set; }
        public string Icon { get; set; }
        public string Search { get; set; }

    }
}
