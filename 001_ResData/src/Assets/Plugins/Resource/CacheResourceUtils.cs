/*
 * Writes a text snapshot of the resource service's caches to a file under the persistent data
 * path, and returns without writing if the service is not valid. The resource section lists each
 * cached resource. In the bundle section each cached bundle is printed at the top level, then
 * DumpBundle nests under it the cached bundles that list it as a dependency and the cached
 * resources it contains. A bundle can therefore appear several times, once on its own and once
 * under each cached bundle it depends on.
 */
using System.Text;
using UnityEngine;

namespace Assets.Plugins.Resource
{
    public static class CacheResourceUtils
    {
        public static void CacheResourceSnapshot()
        {
            if(!ResourceService.IsValidate())
            {
                return;
            }
            
            var sb = new StringBuilder();
            sb.AppendLine("Resource Cache");
            // Top-level entries start at indent 0, and each nesting level adds one tab.
            ResourceService.GetInstance().IterateResourceCache(resource => DumpResource(sb, resource, 0));
            sb.AppendLine(string.Empty);
            sb.AppendLine("Bundle Cache");
            ResourceService.GetInstance().IterateBundleCache(bundle => DumpBundle(sb, bundle, 0));
            // The timestamp only goes down to the second, so two snapshots taken in the same
            // second write to the same file name, and WriteAllText replaces the earlier one.
            var outputPath = string.Format("{0}/cache_{1}.txt", Application.persistentDataPath,
                System.DateTime.Now.ToString("yyyyMMddHHmmss"));
            System.IO.File.WriteAllText(outputPath, sb.ToString(), Encoding.UTF8);
        }
        
        public static void DumpResource(StringBuilder sb, CResource resource, int indent)
        {
            Indent(sb, indent);
            sb.AppendLine(string.Format("[Resource]{0}\tRefCount:{1}\tUnloadBundle:{2}",
                resource.Path, resource.RefCnt, resource.UsingCache));
        }

        /// <summary>
        /// Prints the bundle, then each cached bundle that depends on it one level deeper
        /// (recursively), then the cached resources this bundle lists. RefCount is printed only for
        /// Normal bundles.
        /// </summary>
        public static void DumpBundle(StringBuilder sb, Bundle bundle, int indent)
        {
            Indent(sb, indent);
            sb.AppendLine(bundle.info.Life == EBundleLife.Normal
                ? string.Format("[Bundle]{0}\t{1}\tRefCount:{2}", bundle.info.Path, bundle.info.Life, bundle.refcount)
                : string.Format("[Bundle]{0}\t{1}", bundle.info.Path, bundle.info.Life));
            // The whole bundle cache is scanned again for every bundle printed, so the work grows
            // with the square of the cache size.
            ResourceService.GetInstance().IterateBundleCache(b =>
            {
                if (b == bundle)
                {
                    return;
                }

                if (b.info.Dependencies == null)
                {
                    return;
                }

                for (var i = 0; i < b.info.Dependencies.Count; i++)
                {
                    // Paths are compared ignoring case, and the break stops one dependent from
                    // being nested twice if it lists this bundle more than once.
                    if (!b.info.Dependencies[i].Path.Equals(bundle.info.Path, System.StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    DumpBundle(sb, b, indent + 1);
                    break;
                }
            });
            // Only cached resources are printed, so resources listed by the bundle but not in the
            // cache are skipped. The break prints a matching resource once even if the bundle
            // lists its path more than once.
            ResourceService.GetInstance().IterateResourceCache(resource =>
            {
                for (var i = 0; i < bundle.info.Resources.Count; i++)
                {
                    if (!bundle.info.Resources[i].Path.Equals(resource.Path, System.StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    DumpResource(sb, resource, indent + 1);
                    break;
                }
            });
        }

        /// <summary>
        /// Appends count tab characters; a count of zero or less appends nothing.
        /// </summary>
        static void Indent(StringBuilder sb, int count)
        {
            for (int i = 0; i < count; ++i)
            {
                sb.Append('\t');
            }
        }
    }
}
