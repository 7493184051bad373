/*
 * Component, active in edit mode too, holding a half-transparent magenta team grid color.
 */
using UnityEngine;

namespace Assets.Scripts.Logic.Battle
{
    [ExecuteInEditMode]
    public class TeamPattern : MonoBehaviour
    {
        public Color teamGridColor = new Color(1, 0, 1, 0.5f);
    }
}
