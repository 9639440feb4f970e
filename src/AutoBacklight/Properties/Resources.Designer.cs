using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace AutoBacklight.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager _resMgr;
        private static System.Globalization.CultureInfo _resCulture;
        internal Resources()
        {
        }

        /// <summary>
        ///   返回此类使用的缓存的 <see cref="T:System.Resources.ResourceManager" />。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (_resMgr == null)
                {
                    _resMgr = new System.Resources.ResourceManager("AutoBacklight.Properties.Resources", typeof(Resources).Assembly);
                }
                return _resMgr;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get { return _resCulture; }
            set { _resCulture = value; }
        }
    }
}
