namespace AGE
{
    /// <summary>
    /// A named slot of an action; the id indexes Action.gameObjects, and [ObjectTemplate] fields of
    /// the events hold such ids.
    /// </summary>
    public class TemplateObject
    {
        public string name;
        public int id;
        public bool isTemp;
    }
}
