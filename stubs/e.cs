// Stand-in for the program's hidden string store `e`. Its real text is hidden on purpose and is
// not here: this class decodes nothing and gives an empty string in place of every hidden string.
namespace LfCZo1
{
    public static class e
    {
        /// <summary>Hidden text of the 3D view's window title; empty here.</summary>
        public static string jq()
        {
            return string.Empty;
        }

        /// <summary>Hidden folder format of LSHAs20.LbgRAe0; empty here, so that check gives false.</summary>
        public static string jr()
        {
            return string.Empty;
        }
    }
}
