/*
 * Holds a page's Id, Title and view count, the shape GetWikiPagesAsJson serializes for each page.
 */
namespace TelerikMvcAspxApp.Models
{
    public class WikiPage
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


        private string _title;

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }


        /// <summary>
        /// A float rather than an int, though the controller sets only whole values such as 100 and
        /// 200.
        /// </summary>
        private float _pageViews;

        public float PageViews
        {
            get
            {
                return _pageViews;
            }
            set
            {
                _pageViews = value;
            }
        }


    }
}
