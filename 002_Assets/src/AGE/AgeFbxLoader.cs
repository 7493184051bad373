/*
 * Declares an empty class whose constructor does nothing except pass the new instance to a static
 * XLua delegate bridge when one is set.
 */
using UnityEngine;

namespace AGE
{
    public class AgeFbxLoader
    {
        #region reserved for hotfix 
        private static XLua.DelegateBridge _c__Hotfix0_ctor;        
        #endregion 

        public AgeFbxLoader()
        {
            #region reserved for hotfix 
            var _c__hotfix_f__ = _c__Hotfix0_ctor;
            if (null != _c__hotfix_f__)
            {
                _c__hotfix_f__.__Gen_Delegate_Imp37(this);
            }
            #endregion 
        }
    }
}
