namespace Brivanix.Map
{
   /// <summary>
   /// Receives the scene's screenshot.
   /// </summary>
   public delegate void SceneScreenShotedDelegate(AImage image);
}
