/*
 * Plain holder for a resource load's completion flag, progress and resulting CResource.
 */
namespace Assets.Plugins.Resource
{
	public class CResourceRequest
	{
		public bool isDone;
		public float progress;
		public CResource resource;
	}
}
