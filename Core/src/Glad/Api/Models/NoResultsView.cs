/*
 * Title and subtitle that list descriptors carry as their NoResults view.
 */
namespace Glad.Api.Models
{
    public class NoResultsView {
        public NoResultsView()
        {
        }

        public string Title { get; set; }
        public string SubTitle { get; set; }

        
    }
}
