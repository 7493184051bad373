// Part of the stand-in of the Unity engine: a 2D texture asset; one made in code keeps its pixels (the renderer's are
// not read back).
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        private static Texture2D s_WhiteTexture;
        private Color[] m_Pixels = new Color[0];

        public Texture2D()
        {
        }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
        {
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.width = width; this.height = height; m_Pixels = new Color[width * height];
        }

        public int width { get; private set; }
        public int height { get; private set; }

        /// <summary>Pixels run left to right, bottom row first.</summary>
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            Color[] block = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++) System.Array.Copy(m_Pixels, (y + j) * width + x, block, j * blockWidth, blockWidth);
            return block;
        }

        public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < width && y < height) m_Pixels[y * width + x] = color; }
        public void Apply() { }
        /// <summary>Reads from RenderTexture.active; nothing is rendered in the stand-in, so the pixels stay as they are.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }

        /// <summary>The pixels as an 8-bit RGBA PNG file.</summary>
        public byte[] EncodeToPNG()
        {
            var raw = new System.IO.MemoryStream();
            using (var z = new System.IO.Compression.ZLibStream(raw, System.IO.Compression.CompressionLevel.Optimal, true))
                for (int y = height - 1; y >= 0; y--)
                {
                    z.WriteByte(0);
                    for (int x = 0; x < width; x++) { Color c = m_Pixels[y * width + x]; foreach (float f in new[] { c.r, c.g, c.b, c.a }) z.WriteByte((byte)Mathf.Clamp(Mathf.RoundToInt(f * 255f), 0, 255)); }
                }
            var png = new System.IO.MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            WriteChunk(png, "IHDR", new byte[] { (byte)(width >> 24), (byte)(width >> 16), (byte)(width >> 8), (byte)width, (byte)(height >> 24), (byte)(height >> 16), (byte)(height >> 8), (byte)height, 8, 6, 0, 0, 0 });
            WriteChunk(png, "IDAT", raw.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void WriteChunk(System.IO.Stream s, string type, byte[] data)
        {
            byte[] body = new byte[4 + data.Length];
            System.Text.Encoding.ASCII.GetBytes(type, 0, 4, body, 0);
            data.CopyTo(body, 4);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in body) { crc ^= b; for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1; }
            crc = ~crc;
            int n = data.Length;
            s.Write(new byte[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n }, 0, 4);
            s.Write(body, 0, body.Length);
            s.Write(new byte[] { (byte)(crc >> 24), (byte)(crc >> 16), (byte)(crc >> 8), (byte)crc }, 0, 4);
        }

        /// <summary>The engine's plain white texture.</summary>
        public static Texture2D whiteTexture { get { return s_WhiteTexture ?? (s_WhiteTexture = new Texture2D()); } }
    }
}
