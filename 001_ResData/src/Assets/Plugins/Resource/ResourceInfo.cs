/*
 * Holds the path, extension and redirect data for one resource, together with the touched and
 * outside flags that pack location checks set. The add, remove and empty-check methods return
 * fixed results and never read their inputs.
 */
namespace Assets.Plugins.Resource
{
    public class ResourceInfo
    {
        public class LanguageInfo
        {
            public string LanguageName;   //!< 语言名称
            public string RedirectPath;   //!< Language更改或者语言资源存在的时候对应的重定向路径
            public int LanguageResourceLevel = -1;  //!< 语言资源的精度（相当于资源的BaseResourceLevel）
            public string PathInUnityProj;
        };

        public string Path = null;        //!< language sensitive, wchar
        public string Ext = null;         //!< language insensitive, char
        public bool touched = false;      //!< Touch file file existence checking
        public bool outside = false;      //!< Existence and outside game package folder
        public string RedirectPath = null;   //!< 如果是Language相关的资源，默认加载使用的路径，若没有Language相关的资源则ResPath==RedirPath
        public bool IsLanguageRes = false;
        /// <summary>
        /// Nothing in this class assigns PackInfo, so it stays null until outside code sets it.
        /// </summary>
        public ResourcePackInfo PackInfo;

        public ResourceInfo()
        {
        }

        /// <summary>
        /// Always sets _added to false and returns null, which is also the value of
        /// _needRemoveResPath.
        /// </summary>
        public string AddResourceInfo(string _path, string _redirectPath, int _baseResourceLevel, string _languageName, int _languageResLevel, string _pathInUnityProj, out bool _added, out string _needRemoveResPath)
        {
			_needRemoveResPath = null;
			_added = false;
                        return _needRemoveResPath;
        }

        public string DoRemoveIfNeeded(int _baseResourceLevel, string _languageName, int _languageResLevel, out int _actionId, out string _needRemoveResPath)
        {
                        _needRemoveResPath = null;
            // The action id is always -999, and the returned path is always null.
            _actionId = -999;
            return _needRemoveResPath;
        }

        /// <summary>
        /// Always false, whatever the fields hold.
        /// </summary>
        public bool IsEmpty()
		{
			return false;
        }
    }
}
