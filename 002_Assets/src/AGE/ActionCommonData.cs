using Assets.Plugins.Common;

namespace AGE
{
    /// <summary>
    /// What every copy of one loaded action shares: its name and its template objects.
    /// </summary>
    public class ActionCommonData
    {
        public string actionName;
        public ListView<TemplateObject> templateObjects;
    }
}
