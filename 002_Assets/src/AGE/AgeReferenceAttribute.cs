/*
 * Defines attribute classes: ActionReference, AssetReference, AudioReference and SubObject carry
 * no data, while EventCategory stores one category string. SubObject also provides a static
 * FindSubObject helper that finds a descendant GameObject by name or by slash-separated path.
 * Every constructor, and the helper, first reads a static DelegateBridge. When that bridge is set,
 * a constructor hands it the instance and its arguments, and FindSubObject returns the bridge's
 * result instead of searching.
 */
using System;
using UnityEngine;

namespace AGE
{
    public sealed class ActionReference : Attribute
    {
        #region reserved for hotfix 
        private static XLua.DelegateBridge _c__Hotfix0_ctor;        
        #endregion 

        public ActionReference()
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
    public sealed class AssetReference : Attribute
    {
        #region reserved for hotfix 
        private static XLua.DelegateBridge _c__Hotfix0_ctor;        
        #endregion 

        public AssetReference()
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
    public sealed class AudioReference : Attribute
    {
        #region reserved for hotfix 
        private static XLua.DelegateBridge _c__Hotfix0_ctor;        
        #endregion 

        public AudioReference()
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
    /// <summary>
    /// EventCategory may be placed only on classes, at most once per class, and subclasses do not
    /// inherit it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class EventCategory : Attribute
    {
        public string category;

        #region reserved for hotfix 
        private static XLua.DelegateBridge _c__Hotfix0_ctor;        
        #endregion 

        public EventCategory(string _category)
        {
            category = _category;

            #region reserved for hotfix 
            // The hook runs after category is assigned, so a bridge sees the stored field as well
            // as the argument.
            var _c__hotfix_f__ = _c__Hotfix0_ctor;
            if (null != _c__hotfix_f__)
            {
                _c__hotfix_f__.__Gen_Delegate_Imp92(this, _category);
            }
            #endregion 
        }
    }
    public sealed class SubObject : Attribute
    {
        #region reserved for hotfix 
        private static XLua.DelegateBridge _c__Hotfix0_ctor;        
        private static XLua.DelegateBridge __Hotfix0_FindSubObject;        
        #endregion 

        public SubObject()
        {
            #region reserved for hotfix 
            var _c__hotfix_f__ = _c__Hotfix0_ctor;
            if (null != _c__hotfix_f__)
            {
                _c__hotfix_f__.__Gen_Delegate_Imp37(this);
            }
            #endregion 
        }
        /// <summary>
        /// The target object itself is never tested, only its descendants, and the method returns
        /// null when nothing matches.
        /// </summary>
        public static GameObject FindSubObject(GameObject _targetObject, string _subObjectNamePath)
        {
            #region reserved for hotfix 
            // The static bridge is copied into a local before the null check, so the check and the
            // call use the same value even if the field is reassigned between them.
            var _c__hotfix_f__ = __Hotfix0_FindSubObject;
            if (null != _c__hotfix_f__)
            {
                return _c__hotfix_f__.__Gen_Delegate_Imp632(_targetObject, _subObjectNamePath);
            }
            #endregion 
            Transform transform = _targetObject.transform;

            // A name containing '/' is resolved as a path in a single Transform.Find from this
            // object, with no deeper fallback. For example, "Body/Hand" matches only child Body's
            // child Hand.
            if (_subObjectNamePath.IndexOf('/') >= 0)
            {
                Transform t = transform.Find(_subObjectNamePath);
                // This uses Unity's Object bool conversion, which is false for a missing result
                // and also for a destroyed one.
                if (t)
                    return t.gameObject;
                return null;
            }

            Transform tobj = transform.Find(_subObjectNamePath);
            if (tobj == null)
            {
                // A plain name first matches only direct children, then the search goes
                // depth-first through each child in index order. For root>A>Hand, Find("Hand") on
                // root fails, and the recursion into A finds it. When names repeat, a match at a
                // shallower level of the current node wins over deeper ones, and earlier children
                // win over later ones.
                for (int i = 0; i < transform.childCount; i++)
                {
                    GameObject obj = FindSubObject(transform.GetChild(i).gameObject, _subObjectNamePath);
                    if (obj != null)
                        return obj;
                }
                return null;
            }

            return tobj.gameObject;
        }
    }
}
