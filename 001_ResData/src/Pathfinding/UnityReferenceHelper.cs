using UnityEngine;
namespace Pathfinding
{
    /// <summary>
    /// Runs in the editor as well, so Awake assigns a Guid to scene objects without entering play
    /// mode.
    /// </summary>
    [ExecuteInEditMode]
    public class UnityReferenceHelper : MonoBehaviour
    {
        [HideInInspector, SerializeField]
        private string guid;

        public string GetGUID()
        {
            return guid;
        }
        public void Awake()
        {
            Reset();
        }

        /** Generates a new Guid if none is set. 
         * Will also find other UnityReferenceHelpers and make sure this one does not use the same Guid as any other one.
         * This will happen when duplicating an object in the Unity editor.
         */
        public void Reset()
        {
            // Unity also calls Reset when the component is added or reset in the inspector.
            if (guid == null || guid == string.Empty)
            {
                guid = Pathfinding.Util.Guid.NewGuid().ToString();
                Debug.Log("Created new GUID - " + guid);
            }
            else
            {
                // A duplicated object carries the same serialized guid; the first clash replaces
                // this one's and ends the scan.
                UnityReferenceHelper[] refs = FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];

                foreach (UnityReferenceHelper helper in refs)
                {
                    if (helper != this && guid == helper.guid)
                    {
                        guid = Pathfinding.Util.Guid.NewGuid().ToString();
                        Debug.Log("Created new GUID - " + guid);
                        return;
                    }
                }
            }


        }
    }
}
