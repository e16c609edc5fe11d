/*
 * Holds four int parts, major, minor, build and revision, each set and read on its own. A fresh
 * object reads 0.0.0.0. Nothing here orders, parses or formats the parts, and any int, negative
 * included, is accepted.
 */
namespace Logistik
{
    public class TVersionInfo
    {
        /// <summary>
        /// int fields default to 0, so an unset part cannot be told apart from an explicit 0.
        /// </summary>
        int __major;
        int __minor;
        int __build;
        int __revision;

        public virtual int major
        {
            set
            {
                __major = value;
            }
            get
            {
                return __major;
            }
        }
        public virtual int minor
        {
            set
            {
                __minor = value;
            }
            get
            {
                return __minor;
            }
        }
        public virtual int build
        {
            set
            {
                __build = value;
            }
            get
            {
                return __build;
            }
        }
        public virtual int revision
        {
            set
            {
                __revision = value;
            }
            get
            {
                return __revision;
            }
        }
    }
}
