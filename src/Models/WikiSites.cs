/*
 * Describes one site row for the grid, linking a site name to a page by WikiPageId and carrying a
 * page title of its own.
 */
using System.ComponentModel.DataAnnotations;


namespace TelerikMvcAspxApp.Models
{
    public class WikiSites
    {

        private int _id;
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }


        private string _siteName;
        public string SiteName
        {
            get
            {
                return _siteName;
            }
            set
            {
                _siteName = value;
            }
        }


        private int _wikiPageId;

        /// <summary>
        /// UIHint makes MVC templated helpers use the template named WikiPage for this property
        /// instead of the default int template.
        /// </summary>
        [UIHint("WikiPage")]
        public int WikiPageId
        {
            get
            {
                return _wikiPageId;
            }
            set
            {
                _wikiPageId = value;
            }
        }


        /// <summary>
        /// Set independently of WikiPageId, and nothing here keeps the two in step.
        /// </summary>
        private string _pageTitle;
        public string PageTitle
        {
            get
            {
                return _pageTitle;
            }
            set
            {
                _pageTitle = value;
            }
        }
    }
}
