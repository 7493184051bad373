using System;
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Framework.UI.NetTexture
{
    /// <summary>
    /// Turns a downloaded GIF into a texture of the image's size. The engine stand-in keeps no decoded pixels, so
    /// only the header is read; data that is not a GIF throws, which the callers treat as a failed image.
    /// </summary>
    public static class GifHelper
    {
        public static Texture2D GifToTexture(Stream stream)
        {
            byte[] header = new byte[10];
            int read = 0;
            while (read < header.Length)
            {
                int n = stream.Read(header, read, header.Length - read);
                if (n <= 0)
                {
                    break;
                }
                read += n;
            }
            if (read < header.Length || header[0] != 'G' || header[1] != 'I' || header[2] != 'F')
            {
                throw new InvalidDataException("not a GIF image");
            }
            // Logical screen width and height, little-endian, after the 6-byte signature.
            int width = header[6] | (header[7] << 8);
            int height = header[8] | (header[9] << 8);
            return new Texture2D(width, height, TextureFormat.ARGB32, false);
        }
    }
}
