/*
 * Holds four advertisement URL strings, for the home, popup, right and left positions, as plain
 * read-write properties with no validation or defaults, so callers set and read them directly.
 */
namespace ALLATRO.UI.Brower
{
    /// <summary>
    /// 广告URL.
    /// </summary>
    public class ADUrl
    {
        /// <summary>
        /// Each backing field stays null until its property setter runs, because the constructor
        /// assigns nothing, so readers must handle a null URL.
        /// </summary>
        private string _HomeUrl;
        private string _PopupUrl;
        private string _RightUrl;
        /// <summary>
        /// The four fields are independent, so setting one URL never changes another.
        /// </summary>
        private string _LeftUrl;


        /// <summary>
        /// 初始化<see cref="ADUrl"/>
        /// </summary>
        public ADUrl() { 
        
        }
        #region [ - Public Properties -]


        /// <summary>
        /// 主浏览器URL.
        /// </summary>
        /// <value>主页广告URL.</value>
        public string HomeUrl
        {
            get
            {
                return _HomeUrl;
            }
            set
            {
                // Any string is stored exactly as given, including null, empty or malformed
                // values, since nothing checks that it is a valid URL.
                _HomeUrl = value;
            }
        }

        /// <summary>
        /// 弹出广告URL.
        /// </summary>
        /// <value>弹出广告URL.</value>
        public string PopupUrl
        {
            get
            {
                return _PopupUrl;
            }
            set
            {
                _PopupUrl = value;
            }
        }

        /// <summary>
        /// 右边广告URL.
        /// </summary>
        /// <value>右边广告URL.</value>
        public string RightUrl
        {
            get
            {
                return _RightUrl;
            }
            set
            {
                _RightUrl = value;
            }
        }

        /// <summary>
        /// 左边广告URL.
        /// </summary>
        /// <value>左边广告URL.</value>
        public string LeftUrl
        {
            get
            {
                return _LeftUrl;
            }
            set
            {
                _LeftUrl = value;
            }
        }
        #endregion
    }
}
