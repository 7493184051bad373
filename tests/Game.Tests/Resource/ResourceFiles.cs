/*
 * Writes the input files that the resource layer reads. It writes raw files, files under the
 * engine's Resources folder and copies of the shipped Resources. It also writes config tables and
 * bundles. Every Resources write goes through Write, which creates folders as needed. Table takes
 * row actions from callers, and those actions use CString for their strings; Table gives each row
 * a length and puts the header in front.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Text;
using tsf4g_tdr_csharp;
using UnityEngine;

namespace Game.Tests.Resource
{
    /// <summary>Writes the files the resource layer reads, under the tests' temporary folder.</summary>
    internal static class ResourceFiles
    {
        public static void Write(string path, byte[] data)
        {
            // Creates any missing parent folders so callers can write to nested paths; an existing
            // file is overwritten.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
        }

        /// <summary>A file of the engine's Resources folder; path with extension.</summary>
        public static void WriteResource(string path, byte[] data)
        {
            // Paths are relative to Application.dataPath/Resources, which TestSetup points at the
            // run's temporary folder.
            Write(Path.Combine(Application.dataPath, "Resources", path), data);
        }

        /// <summary>The game's shipped Resources (002_Assets/Resources), copied over the engine's Resources folder.</summary>
        public static void CopyShipped()
        {
            // Walks up from the test binaries' folder to the first folder that holds Game.sln, so
            // the binaries must sit somewhere below that folder.
            string shipped = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(shipped, "Game.sln"))) shipped = Path.GetDirectoryName(shipped);
            shipped = Path.Combine(shipped, "002_Assets", "Resources");
            foreach (string file in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
            {
                // Keeps each file's path relative to the shipped folder, so nested folders are
                // recreated under Resources.
                WriteResource(Path.GetRelativePath(shipped, file), File.ReadAllBytes(file));
            }
        }

        /// <summary>A config table: the 136-byte header (count at 12, data offset at 128), then each row after its length.</summary>
        public static byte[] Table(int count, params Action<TdrWriteBuf>[] rows)
        {
            // The header and all rows must fit in these 8192 bytes; the result is trimmed to what
            // was written.
            byte[] data = new byte[8192];
            BinaryPrimitives.WriteInt32LittleEndian(data.AsSpan(12), count);
            // The data offset points just past the header, where the first row's length begins.
            BinaryPrimitives.WriteInt32LittleEndian(data.AsSpan(128), 136);
            TdrWriteBuf buf = new TdrWriteBuf();
            buf.set(ref data, data.Length);
            // Rows are written after the header, so the count and offset stay untouched.
            buf.reserve(136);
            foreach (Action<TdrWriteBuf> row in rows)
            {
                int start = buf.getUsedSize();
                // Placeholder for the row length, filled in once the row is written.
                buf.writeUInt32(0);
                row(buf);
                // The length excludes its own four bytes. A Phiz row with "/cry" and "face_cry"
                // takes 4 + 9 + 13 + 4 = 30 bytes.
                buf.writeUInt32((uint)(buf.getUsedSize() - start - 4), start);
            }
            return data[..buf.getUsedSize()];
        }

        public static void CString(TdrWriteBuf buf, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            // The count includes the zero byte written after the text, so "/cry" is stored with 5.
            buf.writeUInt32((uint)bytes.Length + 1);
            buf.writeCString(bytes, bytes.Length);
            buf.writeUInt8(0);
        }

        /// <summary>A bundle in the engine stand-in's format.</summary>
        public static byte[] Bundle(IDictionary<string, string> assets)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            // The signature and the asset count come first, ahead of the entries.
            w.Write(AssetBundle.Signature);
            w.Write(assets.Count);
            foreach (KeyValuePair<string, string> asset in assets)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(asset.Value);
                // Each name uses BinaryWriter's length-prefixed string form and is followed by the
                // asset's UTF-8 byte count and bytes.
                w.Write(asset.Key);
                w.Write(bytes.Length);
                w.Write(bytes);
            }
            return ms.ToArray();
        }
    }
}
