using System.ComponentModel;

namespace G2.Resource
{
    /// <summary>
    /// The client's shared pictures. BandingImage24 gives a tool bar's items their 24-pixel pictures;
    /// the picture resources are not among the first commit's files, so the items keep their captions
    /// only.
    /// </summary>
    public static class Manager
    {
        public static void BandingImage24(Component barManager)
        {
        }
    }
}
