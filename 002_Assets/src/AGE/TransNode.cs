/*
 * Holds plain transform data. A TransNode is a position, rotation and scale plus an isCubic flag.
 * TempData pairs such values with a ModifyTransform event and track and node IDs. Both
 * constructors call a static XLua delegate bridge when one is set.
 */
using UnityEngine;

namespace AGE
{
    public class TempData
    {
        public ModifyTransform evt;//数据

        public Vector3 pos;
        public Quaternion rot;
        public Vector3 scl;
        public int trackID;
        public int nodeID;

        #region reserved for hotfix 
        private static XLua.DelegateBridge _c__Hotfix0_ctor;        
        #endregion 

        public TempData()
        {
            #region reserved for hotfix 
            var _c__hotfix_f__ = _c__Hotfix0_ctor;
            if (null != _c__hotfix_f__)
            {
                _c__hotfix_f__.__Gen_Delegate_Imp37(this);
            }
            #endregion 
        }
    }//TempData

    public class TransNode
    {
        public Vector3 pos;
        public Quaternion rot;
        public Vector3 scl;
        public bool isCubic;

        #region reserved for hotfix 
        private static XLua.DelegateBridge _c__Hotfix0_ctor;        
        #endregion 

        public TransNode()
        {
            // A new node starts as the identity transform (zero position, identity rotation, unit
            // scale), with isCubic true.
            pos = Vector3.zero;
            rot = Quaternion.identity;
            scl = Vector3.one;
            isCubic = true;

            #region reserved for hotfix 
            var _c__hotfix_f__ = _c__Hotfix0_ctor;
            if (null != _c__hotfix_f__)
            {
                _c__hotfix_f__.__Gen_Delegate_Imp37(this);
            }
            #endregion 
        }
    }//TransNode
}
