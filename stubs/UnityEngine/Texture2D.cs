// Part of the stand-in of the Unity engine: a 2D texture asset. It keeps its size, format and pixels (while readable);
// LoadImage reads a PNG's or JPEG's size but decodes no pixels (blank placeholder); EncodeToPNG writes a real PNG.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class Texture2D : Texture
    {
        private static Texture2D s_WhiteTexture;
        private Color[] m_Pixels;

        /// <summary>The engine's plain white texture.</summary>
        public static Texture2D whiteTexture { get { return s_WhiteTexture ?? (s_WhiteTexture = new Texture2D()); } }

        public Texture2D() : this(0, 0) { }
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.format = format;
            m_Mipmap = mipmap;
            Resize(width, height);
        }

        private readonly bool m_Mipmap;

        public TextureFormat format { get; private set; }
        public int mipmapCount { get; private set; }

        private void Resize(int w, int h)
        {
            width = w;
            height = h;
            m_Pixels = new Color[Math.Max(0, w) * Math.Max(0, h)];
            int levels = 1;
            for (int s = Math.Max(w, h); m_Mipmap && s > 1; s >>= 1) levels++;
            mipmapCount = levels;
        }

        /// <summary>Called by the stand-in's WWW for textureNonReadable: the CPU copy is dropped.</summary>
        internal void MakeNonReadable() { m_Pixels = null; }

        public Color GetPixel(int x, int y)
        {
            if (m_Pixels == null) throw new InvalidOperationException("Texture '" + name + "' is not readable.");
            if (m_Pixels.Length == 0) return new Color();
            x = Mathf.Clamp(x, 0, width - 1);
            y = Mathf.Clamp(y, 0, height - 1);
            return m_Pixels[y * width + x];
        }

        /// <summary>The block's pixels, row by row from the bottom.</summary>
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            Color[] block = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) block[j * blockWidth + i] = GetPixel(x + i, y + j);
            return block;
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (m_Pixels == null) throw new InvalidOperationException("Texture '" + name + "' is not readable.");
            if (x >= 0 && y >= 0 && x < width && y < height) m_Pixels[y * width + x] = color;
        }

        /// <summary>Takes the size of a PNG or JPEG image; false (texture unchanged) for other data.</summary>
        public bool LoadImage(byte[] data)
        {
            int w, h;
            if (!ReadImageSize(data, out w, out h)) return false;
            Resize(w, h);
            return true;
        }

        private static bool ReadImageSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d == null) return false;
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == (byte)'P' && d[2] == (byte)'N' && d[3] == (byte)'G')
            {
                w = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
                h = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
                return true;
            }
            if (d.Length < 4 || d[0] != 0xFF || d[1] != 0xD8) return false;
            // JPEG: walk the segments to the start-of-frame marker that holds the size.
            for (int i = 2; i + 9 < d.Length; )
            {
                if (d[i] != 0xFF) return false;
                byte marker = d[i + 1];
                int len = (d[i + 2] << 8) | d[i + 3];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    h = (d[i + 5] << 8) | d[i + 6];
                    w = (d[i + 7] << 8) | d[i + 8];
                    return true;
                }
                i += 2 + len;
            }
            return false;
        }

        /// <summary>Reads from the active render target: nothing is rendered here, so the pixels read are clear.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            if (m_Pixels == null) return;
            for (int y = 0; y < (int)source.height; y++)
                for (int x = 0; x < (int)source.width; x++)
                    if (destX + x < width && destY + y < height) m_Pixels[(destY + y) * width + destX + x] = new Color();
        }

        /// <summary>Uploads the pixels to the GPU: there is none here.</summary>
        public void Apply() { }

        /// <summary>Compresses to a block format (the pixels are kept as they are).</summary>
        public void Compress(bool highQuality)
        {
            format = format == TextureFormat.RGB24 || format == TextureFormat.RGB565 ? TextureFormat.DXT1 : TextureFormat.DXT5;
        }

        /// <summary>The pixels as a PNG file (8-bit RGBA, rows from the top).</summary>
        public byte[] EncodeToPNG()
        {
            if (m_Pixels == null) throw new InvalidOperationException("Texture '" + name + "' is not readable.");
            MemoryStream raw = new MemoryStream();
            for (int y = height - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++)
                {
                    Color32 c = m_Pixels[y * width + x];
                    raw.WriteByte(c.r); raw.WriteByte(c.g); raw.WriteByte(c.b); raw.WriteByte(c.a);
                }
            }
            MemoryStream z = new MemoryStream();
            using (ZLibStream zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);

            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 }, 0, 8);
            byte[] ihdr = new byte[13];
            PutInt(ihdr, 0, width);
            PutInt(ihdr, 4, height);
            ihdr[8] = 8;  // bit depth
            ihdr[9] = 6;  // RGBA
            WriteChunk(png, "IHDR", ihdr);
            WriteChunk(png, "IDAT", z.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void PutInt(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
        }

        private static void WriteChunk(Stream s, string type, byte[] data)
        {
            byte[] head = new byte[8];
            PutInt(head, 0, data.Length);
            for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFFu;
            for (int i = 4; i < 8 + data.Length; i++)
            {
                crc ^= i < 8 ? head[i] : data[i - 8];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            crc = ~crc;
            byte[] tail = new byte[4];
            PutInt(tail, 0, (int)crc);
            s.Write(tail, 0, 4);
        }
    }
}
