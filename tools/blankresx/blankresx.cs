// blankresx: writes placeholder .resx files for WinForms forms whose art did not ship.
// It reads a form's .cs files, finds every key its designer code asks of `resources`
// (GetObject/GetString on a ResourceManager/ComponentResourceManager made with typeof(Form)),
// and writes <MainFile>.resx beside the form's main .cs with a blank value for each key:
//   *.ImageStream -> an ImageListStreamer (BinaryFormatter blob, Win32 ImageList format, RLE "MSFt")
//                    holding as many blank 16x16 images as the code indexes on that list
//                    (SetKeyName/Images[n]/ImageIndex/SelectedImageIndex/StateImageIndex of the
//                    nodes, items and buttons of the controls the list is attached to);
//   Icon -> a blank 16x16 icon; Image/Bitmap -> a blank 16x16 PNG; GetString -> "".
// It prints one <EmbeddedResource ... LogicalName="Namespace.Form.resources"/> line per resx.
// Build and run (Mono):  mcs tools/blankresx/blankresx.cs -r:System.Drawing -out:/tmp/blankresx.exe
//   mono /tmp/blankresx.exe Form.cs [Form.Designer.cs ...]   one form, first file = main .cs
//   mono /tmp/blankresx.exe --scan DIR...                     every form under DIR that asks for resources
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// Main either takes one form's files from the command line or, with --scan, groups the .cs files
/// in each directory by the form class named in a ResourceManager(typeof(...)) call, and hands each
/// group to Write. Write strips line comments, gives every requested key a kind, and builds the
/// resx text, calling Data to base64-wrap each binary value. Icons come from BlankIcon, images from
/// BlankPng, and each image list stream from StreamerBlobBytes, with a count that CountImages
/// infers from literal indexes in the same stripped code. StreamerBlob exists only so
/// BinaryFormatter records the blob under the WinForms ImageListStreamer type name.
/// </summary>
[Serializable]
class StreamerBlob : ISerializable
{
    /// <summary>
    /// The RLE-packed stream from StreamerBlobBytes, serialized as the single member "Data".
    /// </summary>
    public byte[] Data;
    public void GetObjectData(SerializationInfo info, StreamingContext c)
    {
        // Overriding the type and assembly names makes the serialized record name
        // ImageListStreamer in System.Windows.Forms rather than this class.
        info.FullTypeName = "System.Windows.Forms.ImageListStreamer";
        info.AssemblyName = "System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        info.AddValue("Data", Data);
    }
}

static class BlankResx
{
    /// <summary>
    /// Optional namespace prefix put before control type names in the regexes, so both TreeNode and
    /// System.Windows.Forms.TreeNode match and the captured name is the bare one.
    /// </summary>
    const string Ctl = @"(?:System\.Windows\.Forms\.)?";

    /// <summary>
    /// Returns 2 with no arguments; otherwise 1 if any form was skipped for lack of a class or
    /// manager, else 0.
    /// </summary>
    static int Main(string[] args)
    {
        if (args.Length == 0) { Console.Error.WriteLine("usage: blankresx Form.cs [more.cs...] | --scan DIR..."); return 2; }
        int bad = 0;
        if (args[0] == "--scan")
        {
            // Files from all directories are pooled and sorted ordinally, so the order of forms
            // and output lines is the same on every run.
            var files = args.Skip(1).SelectMany(d => Directory.GetFiles(d, "*.cs", SearchOption.AllDirectories)).OrderBy(f => f, StringComparer.Ordinal).ToList();
            var done = new HashSet<string>();
            foreach (var f in files)
            {
                string text = File.ReadAllText(f);
                // Only files that call resources.GetObject or GetString start a form.
                if (!Regex.IsMatch(text, @"\bresources\.Get(Object|String)\(")) continue;
                // The last identifier inside typeof is the class, dropping any qualifier, e.g.
                // typeof(App.UI.MainForm) gives MainForm.
                foreach (Match m in Regex.Matches(text, @"ResourceManager\s*\(\s*typeof\s*\(\s*(?:[\w\.]+\.)?(\w+)\s*\)"))
                {
                    string cls = m.Groups[1].Value, dir = Path.GetDirectoryName(f);
                    // Keyed by directory and class, so a form whose several files name the same
                    // manager is written once.
                    if (!done.Add(dir + "|" + cls)) continue;
                    // The group is every .cs in exactly the same directory that declares the
                    // class, which gathers the partial class files.
                    var group = files.Where(g => Path.GetDirectoryName(g) == dir && Regex.IsMatch(File.ReadAllText(g), @"\bclass\s+" + cls + @"\b")).ToList();
                    if (group.Count == 0) { Console.Error.WriteLine("SKIP " + f + ": no file declares class " + cls); bad++; continue; }
                    // The main file is Class.cs, compared case-insensitively; failing that, the
                    // shortest file name, e.g. Main.cs beats Main.Designer.cs.
                    string main = group.FirstOrDefault(g => Path.GetFileName(g).Equals(cls + ".cs", StringComparison.OrdinalIgnoreCase))
                                  ?? group.OrderBy(g => Path.GetFileName(g).Length).First();
                    // Write takes the resx name, folder and namespace from files[0], so the main
                    // file must come first.
                    group.Remove(main); group.Insert(0, main);
                    bad += Write(group, cls);
                }
            }
        }
        else bad += Write(args.ToList(), null);
        return bad == 0 ? 0 : 1;
    }

    // files[0] is the form's main .cs; the .resx goes beside it.
    static int Write(List<string> files, string cls)
    {
        // Files are joined so keys and index assignments spread over partial files are seen
        // together.
        string all = string.Join("\n", files.Select(File.ReadAllText));
        // Dropping line comments keeps commented-out designer code from adding keys or raising
        // image counts.
        string code = Regex.Replace(all, @"//[^\n]*", "");
        // Command-line mode: the class is the first ResourceManager typeof found across all given
        // files.
        if (cls == null)
        {
            var m = Regex.Match(code, @"ResourceManager\s*\(\s*typeof\s*\(\s*(?:[\w\.]+\.)?(\w+)\s*\)");
            if (!m.Success) { Console.Error.WriteLine("SKIP " + files[0] + ": no ResourceManager(typeof(...))"); return 1; }
            cls = m.Groups[1].Value;
        }
        // The namespace is read from the main file only, giving Namespace.Class.resources, or
        // Class.resources if there is none.
        var ns = Regex.Match(File.ReadAllText(files[0]), @"\bnamespace\s+([\w\.]+)");
        string logical = (ns.Success ? ns.Groups[1].Value + "." : "") + cls + ".resources";

        // key -> kind, from the cast around each GetObject, else from the key's suffix.
        var keys = new SortedDictionary<string, string>(StringComparer.Ordinal);
        // Optionally captures a cast before the call, allowing an extra parenthesis, e.g.
        // ((System.Drawing.Image)(resources.GetObject("button1.Image"))) gives cast
        // System.Drawing.Image and key button1.Image; group 2 tells GetObject from GetString.
        foreach (Match m in Regex.Matches(code, @"(?:\(\s*([\w\.]+)\s*\)\s*\(?\s*)?resources\.Get(Object|String)\(\s*""([^""]+)""\s*\)"))
        {
            string cast = m.Groups[1].Value, key = m.Groups[3].Value, kind;
            // Checks run in order, so a cast decides before the key suffix: a key ending in Image
            // under an Icon cast becomes an icon. An unmatched key is reported and left out but
            // does not fail the form.
            if (m.Groups[2].Value == "String") kind = "string";
            else if (cast.EndsWith("ImageListStreamer") || key.EndsWith(".ImageStream")) kind = "stream";
            else if (cast.EndsWith("Icon") || key.EndsWith(".Icon")) kind = "icon";
            else if (cast.EndsWith("Image") || cast.EndsWith("Bitmap") || key.EndsWith("Image")) kind = "image";
            else { Console.Error.WriteLine("SKIP key " + key + " in " + files[0] + ": unknown type '" + cast + "'"); continue; }
            // A repeated key keeps the last kind seen; the sorted dictionary writes entries in
            // ordinal key order.
            keys[key] = kind;
        }
        // A form with no usable keys gets no resx and no output line, yet counts as success.
        if (keys.Count == 0) return 0;

        var sb = new StringBuilder();
        sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<root>\n");
        sb.Append("  <resheader name=\"resmimetype\"><value>text/microsoft-resx</value></resheader>\n");
        sb.Append("  <resheader name=\"version\"><value>2.0</value></resheader>\n");
        sb.Append("  <resheader name=\"reader\"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n");
        sb.Append("  <resheader name=\"writer\"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n");
        sb.Append("  <!-- Blank placeholders written by tools/blankresx: the form's own art did not ship. -->\n");
        // Collects list=count pairs for the summary on the output line.
        var note = new List<string>();
        foreach (var kv in keys)
        {
            string key = kv.Key;
            if (kv.Value == "string")
                sb.Append("  <data name=\"" + key + "\" xml:space=\"preserve\"><value></value></data>\n");
            else if (kv.Value == "icon")
                sb.Append(Data(key, "System.Drawing.Icon, System.Drawing", "application/x-microsoft.net.object.bytearray.base64", BlankIcon()));
            else if (kv.Value == "image")
                sb.Append(Data(key, "System.Drawing.Bitmap, System.Drawing", "application/x-microsoft.net.object.bytearray.base64", BlankPng()));
            else
            {
                // The list name is the key minus ".ImageStream", e.g. imageList1.ImageStream gives
                // imageList1, which CountImages looks for in the code.
                string list = key.Substring(0, key.Length - ".ImageStream".Length);
                int n = CountImages(code, list);
                note.Add(list + "=" + n);
                // A null type omits the type attribute; the binary mimetype marks the value as a
                // BinaryFormatter payload.
                sb.Append(Data(key, null, "application/x-microsoft.net.object.binary.base64", StreamerBlobBytes(n)));
            }
        }
        sb.Append("</root>\n");
        // The resx takes the main file's name and folder, e.g. Forms/Main.cs gives
        // Forms/Main.resx, replacing any existing file.
        string resx = Path.Combine(Path.GetDirectoryName(files[0]), Path.GetFileNameWithoutExtension(files[0]) + ".resx");
        // UTF-8 without a byte order mark, matching the encoding named in the XML declaration.
        File.WriteAllText(resx, sb.ToString(), new UTF8Encoding(false));
        // The line goes to standard output while skips go to standard error, with forward slashes
        // in the Include path.
        Console.WriteLine("<EmbeddedResource Include=\"" + resx.Replace('\\', '/') + "\" LogicalName=\"" + logical + "\" />"
            + "  <!-- " + keys.Count + " keys" + (note.Count > 0 ? "; lists: " + string.Join(", ", note) : "") + " -->");
        return 0;
    }

    /// <summary>
    /// Base64 is split into 80-character lines indented eight spaces, e.g. 170 characters give
    /// lines of 80, 80 and 10.
    /// </summary>
    static string Data(string name, string type, string mime, byte[] bytes)
    {
        string b64 = Convert.ToBase64String(bytes);
        var lines = new StringBuilder();
        for (int i = 0; i < b64.Length; i += 80) lines.Append("        ").Append(b64, i, Math.Min(80, b64.Length - i)).Append('\n');
        return "  <data name=\"" + name + "\"" + (type != null ? " type=\"" + type + "\"" : "") + " mimetype=\"" + mime + "\">\n"
            + "    <value>\n" + lines + "</value>\n  </data>\n";
    }

    // How many images the code indexes on image list `list`.
    static int CountImages(string code, string list)
    {
        // Matches the list with or without this., escaped so its name matches literally.
        string L = @"(?:this\.)?" + Regex.Escape(list);
        // Highest index seen; -1 means none, which the last step turns into one image.
        int max = -1;
        // Both imageList1.Images.SetKeyName(3, ...) and imageList1.Images[3] count index 3.
        foreach (Match m in Regex.Matches(code, @"\b" + L + @"\.Images\s*(?:\.SetKeyName\s*\(|\[)\s*(\d+)"))
            max = Math.Max(max, int.Parse(m.Groups[1].Value));

        // controls the list is attached to: normal (ImageList/SmallImageList/LargeImageList) and state.
        var users = new HashSet<string>(); var stateUsers = new HashSet<string>();
        // Only plain assignments of exactly this list count; StateImageList users are kept apart
        // because only StateImageIndex refers to them.
        foreach (Match m in Regex.Matches(code, @"(?:this\.)?(\w+)\.(ImageList|SmallImageList|LargeImageList|StateImageList)\s*=\s*" + L + @"\s*;"))
            (m.Groups[2].Value == "StateImageList" ? stateUsers : users).Add(m.Groups[1].Value);

        // declared types of names (fields, locals, `x = new T(`).
        var types = new Dictionary<string, HashSet<string>>();
        Action<string, string> addType = (name, t) => { if (!types.ContainsKey(name)) types[name] = new HashSet<string>(); types[name].Add(t); };
        // Declarations like "TreeNode treeNode1 =" record treeNode1 as TreeNode, arrays as their
        // element type; one name may collect several types.
        foreach (Match m in Regex.Matches(code, @"\b" + Ctl + @"(\w+)(?:\[\])?\s+(\w+)\s*[;=,)]"))
            addType(m.Groups[2].Value, m.Groups[1].Value);
        foreach (Match m in Regex.Matches(code, @"(?:this\.)?(\w+)\s*=\s*new\s+" + Ctl + @"(\w+)\s*\("))
            addType(m.Groups[1].Value, m.Groups[2].Value);
        // Suffix matching lets isA(x, "TreeView") hold for any declared type ending in TreeView.
        Func<string, string, bool> isA = (name, t) => types.ContainsKey(name) && types[name].Any(x => x == t || x.EndsWith(t));

        // which container each button/item/page was added to.
        var owner = new Dictionary<string, HashSet<string>>();
        // Every word in the arguments of an Add or AddRange on Buttons, Items, TabPages or
        // Controls is recorded as owned by the receiver, e.g. toolBar1.Buttons.AddRange(new ...[]
        // { b1, b2 }) puts b1 and b2 under toolBar1.
        foreach (Match m in Regex.Matches(code, @"(?:this\.)?(\w+)\.(?:Buttons|Items|TabPages|Controls)\.Add(?:Range)?\s*\(([^;]*)\)\s*;"))
            foreach (Match b in Regex.Matches(m.Groups[2].Value, @"(?:this\.)?(\w+)"))
            { if (!owner.ContainsKey(b.Groups[1].Value)) owner[b.Groups[1].Value] = new HashSet<string>(); owner[b.Groups[1].Value].Add(m.Groups[1].Value); }

        // True when some control using this list is of, or ends with, type t.
        Func<string, bool> anyUser = t => users.Any(u => isA(u, t));
        // Only literal integer indexes are counted; one set from a variable or expression is not
        // seen.
        foreach (Match m in Regex.Matches(code, @"(?:this\.)?(\w+)\.(ImageIndex|SelectedImageIndex|StateImageIndex)\s*=\s*(\d+)\s*;"))
        {
            string recv = m.Groups[1].Value; int idx = int.Parse(m.Groups[3].Value); bool state = m.Groups[2].Value == "StateImageIndex";
            // Buttons, tab pages and ToolStrip items count only if a recorded owner uses this
            // list, or, with no owner recorded, if any control does.
            bool hit;
            // A StateImageIndex counts when any control uses the list as StateImageList and the
            // receiver is a node, an item or untyped; which control owns it is not checked.
            if (state) hit = stateUsers.Count > 0 && (isA(recv, "TreeNode") || isA(recv, "ListViewItem") || !types.ContainsKey(recv));
            else if (users.Contains(recv)) hit = true;                               // the control itself (TreeView, Button, Label...)
            else if (isA(recv, "TreeNode")) hit = anyUser("TreeView");
            else if (isA(recv, "ListViewItem")) hit = anyUser("ListView");
            else if (isA(recv, "ToolBarButton") || isA(recv, "TabPage") || (types.ContainsKey(recv) && types[recv].Any(x => x.StartsWith("ToolStrip"))))
                hit = owner.ContainsKey(recv) ? owner[recv].Any(users.Contains) : users.Count > 0;
            else if (!types.ContainsKey(recv)) hit = users.Count > 0;               // unknown receiver: count it
            else hit = false;                                                        // a control with its own list
            // E.g. treeNode5.ImageIndex = 7, with treeNode5 typed TreeNode and a TreeView on this
            // list, raises max to 7, giving 8 images.
            if (hit) max = Math.Max(max, idx);
        }
        // Trailing image and selected-image literals in a TreeNode constructor, e.g. new
        // TreeNode("Root", 2, 5) counts up to 5, only when a TreeView uses the list.
        foreach (Match m in Regex.Matches(code, @"new\s+" + Ctl + @"TreeNode\s*\([^;()]*?,\s*(\d+)\s*(?:,\s*(\d+)\s*)?\)"))
            if (anyUser("TreeView")) for (int g = 1; g <= 2; g++) if (m.Groups[g].Success) max = Math.Max(max, int.Parse(m.Groups[g].Value));
        // E.g. new ListViewItem("a", 3) counts 3 when a ListView uses the list.
        foreach (Match m in Regex.Matches(code, @"new\s+" + Ctl + @"ListViewItem\s*\([^;()]*?,\s*(\d+)\s*\)"))
            if (anyUser("ListView")) max = Math.Max(max, int.Parse(m.Groups[1].Value));
        // The count is highest index plus one, at least 1: indexes up to 7 give 8 images, none
        // gives 1.
        return Math.Max(max + 1, 1);
    }

    // Win32 ImageList stream (ILHEAD + 24bpp image strip + 1bpp mask, 4 images a row), RLE-packed as
    // .NET's ImageListStreamer stores it ("MSFt", then count/value byte pairs), wrapped as ImageListStreamer.
    static byte[] StreamerBlobBytes(int n)
    {
        // Images lie 4 to a row, so n = 5 gives 2 rows and a 64x32 strip, the 3 spare cells blank
        // too.
        const int cx = 16, cy = 16, cols = 4;
        int rows = (n + cols - 1) / cols;
        var ms = new MemoryStream(); var w = new BinaryWriter(ms);
        // BinaryWriter writes little-endian; n is written twice, followed by the column count and
        // image size.
        w.Write((ushort)0x4C49); w.Write((ushort)0x101); w.Write((ushort)n); w.Write((ushort)n); w.Write((ushort)cols);
        w.Write((ushort)cx); w.Write((ushort)cy); w.Write(unchecked((int)0xFFFFFFFF)); w.Write((ushort)(0x18 | 1));
        for (int i = 0; i < 4; i++) w.Write((short)-1);
        // Both bitmaps span the whole grid, so their height grows with the row count; the colour
        // strip is all zero bytes, that is black.
        WriteDib(w, cx * cols, cy * rows, 24, 0x00, true);
        WriteDib(w, cx * cols, cy * rows, 1, 0xFF, true);   // mask all set: every pixel transparent
        byte[] raw = ms.ToArray();
        var rle = new MemoryStream(); rle.Write(new byte[] { (byte)'M', (byte)'S', (byte)'F', (byte)'t' }, 0, 4);
        // Runs of up to 255 equal bytes become a count/value pair, e.g. 300 zeros give
        // (255,0)(45,0); a lone byte still takes two bytes.
        for (int i = 0; i < raw.Length; )
        {
            int c = 1; while (i + c < raw.Length && c < 255 && raw[i + c] == raw[i]) c++;
            rle.WriteByte((byte)c); rle.WriteByte(raw[i]); i += c;
        }
        var outp = new MemoryStream();
        // BinaryFormatter calls StreamerBlob.GetObjectData, so the payload carries the RLE bytes
        // as its Data member.
        new BinaryFormatter().Serialize(outp, new StreamerBlob { Data = rle.ToArray() });
        return outp.ToArray();
    }

    // A bottom-up DIB; withFileHeader: BITMAPFILEHEADER whose bfSize counts the headers only, as ImageList streams do.
    static void WriteDib(BinaryWriter b, int w, int h, int bpp, byte fill, bool withFileHeader)
    {
        // Rows pad to 4 bytes: a 64-pixel 1bpp row is 8 bytes, a 24bpp row 192; 1bpp adds a
        // two-entry palette of 8 bytes.
        int stride = ((w * bpp + 31) / 32) * 4, size = stride * h, pal = bpp == 1 ? 8 : 0;
        // The pixel offset equals the same header size, so pixels follow the palette directly.
        if (withFileHeader) { b.Write((byte)'B'); b.Write((byte)'M'); b.Write(14 + 40 + pal); b.Write(0); b.Write(14 + 40 + pal); }
        b.Write(40); b.Write(w); b.Write(h); b.Write((ushort)1); b.Write((ushort)bpp); b.Write(0); b.Write(size);
        // Colours used is 2 for the mask's palette and 0 for 24bpp.
        b.Write(0); b.Write(0); b.Write(bpp == 1 ? 2 : 0); b.Write(0);
        // Index 0 is black, index 1 white; with fill 0xFF every mask bit selects index 1.
        if (bpp == 1) { b.Write(0x00000000); b.Write(0x00FFFFFF); }
        for (int i = 0; i < size; i++) b.Write(fill);
    }

    // 16x16 icon, 4bpp all black, AND mask all set: every pixel transparent.
    static byte[] BlankIcon()
    {
        var img = new MemoryStream(); var d = new BinaryWriter(img);
        // Height 32 because an icon image stacks its XOR and AND bitmaps; the size counts 16 rows
        // of 8 bytes at 4bpp plus 16 rows of 4 bytes for the mask.
        d.Write(40); d.Write(16); d.Write(32); d.Write((ushort)1); d.Write((ushort)4); d.Write(0); d.Write(16 * 8 + 16 * 4);
        d.Write(0); d.Write(0); d.Write(16); d.Write(0);
        d.Write(new byte[16 * 4 + 16 * 8]);                       // palette (black) + XOR bits
        for (int i = 0; i < 16 * 4; i++) d.Write((byte)0xFF);     // AND mask
        byte[] dib = img.ToArray();
        var ms = new MemoryStream(); var w = new BinaryWriter(ms);
        // Icon directory: reserved 0, type 1 for an icon, one entry.
        w.Write((ushort)0); w.Write((ushort)1); w.Write((ushort)1);
        w.Write((byte)16); w.Write((byte)16); w.Write((byte)16); w.Write((byte)0); w.Write((ushort)1); w.Write((ushort)4);
        // The offset 22 is the 6-byte directory plus one 16-byte entry, where the DIB begins.
        w.Write(dib.Length); w.Write(6 + 16);
        w.Write(dib);
        return ms.ToArray();
    }

    /// <summary>
    /// Saves an all-zero 16x16 ARGB bitmap as PNG, then rebuilds it from the 8-byte signature and
    /// only its IHDR, IDAT and IEND chunks, dropping any other chunk the encoder adds.
    /// </summary>
    static byte[] BlankPng()
    {
        using (var bmp = new Bitmap(16, 16, PixelFormat.Format32bppArgb))
        {
            var ms = new MemoryStream(); bmp.Save(ms, ImageFormat.Png);
            byte[] png = ms.ToArray(); var keep = new MemoryStream(); keep.Write(png, 0, 8);
            // The loop stops once fewer than 12 bytes, a chunk's minimum, remain.
            for (int i = 8; i + 12 <= png.Length; )        // keep IHDR, IDAT, IEND only
            {
                // The chunk length is big-endian; a chunk spans length + 12 bytes with its length,
                // type and CRC, so each kept chunk is copied whole.
                int len = (png[i] << 24) | (png[i + 1] << 16) | (png[i + 2] << 8) | png[i + 3];
                string type = Encoding.ASCII.GetString(png, i + 4, 4);
                if (type == "IHDR" || type == "IDAT" || type == "IEND") keep.Write(png, i, len + 12);
                i += len + 12;
            }
            return keep.ToArray();
        }
    }
}
