// Stand-in for the UniGif plugin's UniGifImage component: decodes GIF bytes (LZW frames, colour tables,
// transparency, delays) into textures and steps the RawImage on this object through the frames.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UniGifImage : MonoBehaviour
{
    private readonly List<Texture2D> frames = new List<Texture2D>();
    private readonly List<float> delays = new List<float>();
    private int frame;
    private float shownFor;
    private bool playing;

    // Decodes the GIF in data; autoPlay starts the animation at once. Bytes that are not a GIF are logged and ignored.
    public void SetGifFromUrl(byte[] data, bool autoPlay)
    {
        frames.Clear();
        delays.Clear();
        frame = 0;
        shownFor = 0f;
        try { Decode(data); }
        catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
        {
            Debug.LogWarning("UniGifImage: cannot decode GIF: " + e.Message);
        }
        playing = autoPlay && frames.Count > 1;
        Show();
    }

    private void Update()
    {
        if (!playing) return;
        shownFor += Time.deltaTime;
        if (shownFor < delays[frame]) return;
        shownFor = 0f;
        frame = (frame + 1) % frames.Count;
        Show();
    }

    private void Show()
    {
        RawImage image = GetComponent<RawImage>();
        if (image != null && frames.Count > 0) image.texture = frames[frame];
    }

    private void Decode(byte[] d)
    {
        if (d == null || d.Length < 13 || d[0] != 'G' || d[1] != 'I' || d[2] != 'F') throw new FormatException("not a GIF");
        int width = d[6] | d[7] << 8, height = d[8] | d[9] << 8;
        int p = 13;
        Color32[] global = null;
        if ((d[10] & 0x80) != 0) { global = Palette(d, p, 2 << (d[10] & 7)); p += 3 * (2 << (d[10] & 7)); }
        Color32[] canvas = new Color32[width * height];
        int transparent = -1, disposal = 0;
        float delay = 0.1f;
        while (p < d.Length && d[p] != 0x3B)
        {
            if (d[p] == 0x21)
            {
                if (d[p + 1] == 0xF9)
                {
                    disposal = (d[p + 3] >> 2) & 7;
                    int cs = d[p + 4] | d[p + 5] << 8;
                    delay = cs > 1 ? cs / 100f : 0.1f;
                    transparent = (d[p + 3] & 1) != 0 ? d[p + 6] : -1;
                }
                p += 2;
                while (d[p] != 0) p += d[p] + 1;
                p++;
                continue;
            }
            if (d[p] != 0x2C) throw new FormatException("bad GIF block");
            int fx = d[p + 1] | d[p + 2] << 8, fy = d[p + 3] | d[p + 4] << 8;
            int fw = d[p + 5] | d[p + 6] << 8, fh = d[p + 7] | d[p + 8] << 8;
            byte flags = d[p + 9];
            p += 10;
            Color32[] palette = global;
            if ((flags & 0x80) != 0) { palette = Palette(d, p, 2 << (flags & 7)); p += 3 * (2 << (flags & 7)); }
            int minCode = d[p++];
            var lzw = new List<byte>();
            while (d[p] != 0) { for (int i = 1; i <= d[p]; i++) lzw.Add(d[p + i]); p += d[p] + 1; }
            p++;
            byte[] indices = Lzw(lzw, minCode, fw * fh);
            Color32[] before = disposal == 3 ? (Color32[])canvas.Clone() : null;
            bool interlaced = (flags & 0x40) != 0;
            for (int i = 0; i < fw * fh; i++)
            {
                int row = interlaced ? InterlacedRow(i / fw, fh) : i / fw;
                int x = fx + i % fw, y = fy + row;
                if (x >= width || y >= height || indices[i] == transparent || palette == null || indices[i] >= palette.Length) continue;
                canvas[y * width + x] = palette[indices[i]];
            }
            frames.Add(ToTexture(canvas, width, height));
            delays.Add(delay);
            if (disposal == 2)
                for (int y = fy; y < Math.Min(height, fy + fh); y++)
                    for (int x = fx; x < Math.Min(width, fx + fw); x++) canvas[y * width + x] = new Color32(0, 0, 0, 0);
            else if (disposal == 3) canvas = before;
            transparent = -1; disposal = 0; delay = 0.1f;
        }
    }

    private static Color32[] Palette(byte[] d, int p, int count)
    {
        var c = new Color32[count];
        for (int i = 0; i < count; i++) c[i] = new Color32(d[p + 3 * i], d[p + 3 * i + 1], d[p + 3 * i + 2], 255);
        return c;
    }

    private static int InterlacedRow(int n, int h)
    {
        int[] start = { 0, 4, 2, 1 }, step = { 8, 8, 4, 2 };
        for (int pass = 0; pass < 4; pass++)
        {
            int rows = (h - start[pass] + step[pass] - 1) / step[pass];
            if (n < rows) return start[pass] + n * step[pass];
            n -= rows;
        }
        return 0;
    }

    private static byte[] Lzw(List<byte> data, int minCode, int count)
    {
        var output = new byte[count];
        int clear = 1 << minCode, end = clear + 1;
        var prefix = new int[4096];
        var suffix = new byte[4096];
        var stack = new byte[4097];
        int size = minCode + 1, next = end + 1, old = -1, first = 0, bits = 0, acc = 0, outPos = 0, bytePos = 0;
        while (outPos < count)
        {
            while (bits < size)
            {
                if (bytePos >= data.Count) return output;
                acc |= data[bytePos++] << bits;
                bits += 8;
            }
            int code = acc & ((1 << size) - 1);
            acc >>= size;
            bits -= size;
            if (code == clear) { size = minCode + 1; next = end + 1; old = -1; continue; }
            if (code == end) break;
            if (old == -1)
            {
                output[outPos++] = (byte)code;
                old = first = code;
                continue;
            }
            int c = code, top = 0;
            if (code >= next) { stack[top++] = (byte)first; c = old; }
            while (c > clear) { stack[top++] = suffix[c]; c = prefix[c]; }
            first = c;
            stack[top++] = (byte)c;
            if (next < 4096)
            {
                prefix[next] = old;
                suffix[next] = (byte)first;
                next++;
                if (next == 1 << size && size < 12) size++;
            }
            while (top > 0 && outPos < count) output[outPos++] = stack[--top];
            old = code;
        }
        return output;
    }

    private static Texture2D ToTexture(Color32[] canvas, int width, int height)
    {
        var colors = new Color[canvas.Length];
        // Texture rows run bottom-up, GIF rows top-down.
        for (int y = 0; y < height; y++)
            for (int x = 0; x < width; x++)
            {
                Color32 c = canvas[(height - 1 - y) * width + x];
                colors[y * width + x] = new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
            }
        var tex = new Texture2D(width, height);
        tex.SetPixels(colors);
        tex.Apply();
        return tex;
    }
}
