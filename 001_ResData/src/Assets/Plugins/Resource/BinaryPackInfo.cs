/*
 * Describes a resource pack of type 1 that appends one flag byte to the base serialization and can
 * check whether its resources exist in an extra folder. CheckLocation runs as a coroutine: it does
 * nothing for Ext and Puffer packs, and otherwise sets outside and touched on every resource.
 * ResetLocation clears touched only when the base reset returns false, and it always returns true.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Assets.Plugins.Resource
{
    public class BinaryPackInfo : ResourcePackInfo
    {
        public bool IFS;

        public BinaryPackInfo()
        {
        }

        public override byte GetPackType()
        {
            return 1;
        }

        public override void Read(byte[] data, ref int offset)
        {
            base.Read(data, ref offset);
            // Read one byte after the base fields, so Write must emit them in the same order; any
            // nonzero value means true.
            IFS = CMemoryManager.ReadByte(data, ref offset) > 0;
        }

        public override void Write(byte[] data, ref int offset)
        {
            base.Write(data, ref offset);
            CMemoryManager.WriteByte((byte) (IFS ? 1 : 0), data, ref offset);
        }

        public override IEnumerator CheckLocation()
        {
            if (ResPkgType == PkgType.Ext || ResPkgType == PkgType.Puffer)
            {
                yield break;
            }

            for (int i = 0; i < Resources.Count; i++)
            {
                ResourceInfo r = Resources[i];
                r.outside =
                    FileManager.IsExistInExtraFolder(FileManager.CombinePaths(GetPkgPath(ResPkgType, 0),
                        r.Path + r.Ext));
                r.touched = true;
                // i % 100 is zero at i = 0, so the first yield comes right after the first
                // resource, then after indexes 100, 200 and so on.
                if (i % 100 == 0) //每100次yield一次,防止长时间占用
                    yield return null;
            }
        }

        public override bool ResetLocation()
        {
            if (!base.ResetLocation())
            {
                for (int i = 0; i < Count; i++)
                {
                    ResourceInfo info = Resources[i];
                    info.touched = false;
                }
            }

            return true;
        }
    }
}
