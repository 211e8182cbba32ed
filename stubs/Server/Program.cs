// Stand-in for the game's static-file server: GET of a pack, facts or news path answers from the text packs under packs/.
using System.IO.Compression;
using System.Text;

// The packs name their zip entries in CP866, as the app reads them (HttpService.UnzipFromStream).
Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
var entryNames = Encoding.GetEncoding(866);
var packs = Path.Combine(AppContext.BaseDirectory, "packs");
var blankPicture = File.ReadAllBytes(Path.Combine(packs, "blank.jpg"));

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
{
    builder.WebHost.UseUrls("http://127.0.0.1:5080");
}
var app = builder.Build();

// "<path>.zip" is made from packs/<path>.txt, "<path>.jpg" is packs/<path>.jpg as it is; anything else is 404.
app.MapGet("/{**path}", (string path) =>
{
    var file = Path.Combine(packs, path ?? "");
    if (file.EndsWith(".jpg") && File.Exists(file))
    {
        return Results.File(file, "image/jpeg");
    }
    var textPack = Path.ChangeExtension(file, ".txt");
    if (!file.EndsWith(".zip") || !File.Exists(textPack))
    {
        return Results.NotFound();
    }
    return Results.File(Zip(textPack), "application/zip");
});

app.Run();

// A pack line ending in ".jpg" names a blank picture entry (rebus "<pos> <ANSWER>.jpg"); the other lines
// make the one UTF-8 .txt entry, left out when there are none. Entries are not encrypted.
byte[] Zip(string textPack)
{
    var lines = File.ReadAllLines(textPack, Encoding.UTF8);
    var text = lines.Where(line => !line.EndsWith(".jpg")).ToArray();
    using var memory = new MemoryStream();
    using (var zip = new ZipArchive(memory, ZipArchiveMode.Create, true, entryNames))
    {
        foreach (var picture in lines.Where(line => line.EndsWith(".jpg")))
        {
            using var entry = zip.CreateEntry(picture).Open();
            entry.Write(blankPicture);
        }
        if (text.Any(line => line.Length > 0))
        {
            using var entry = new StreamWriter(zip.CreateEntry(Path.GetFileName(textPack)).Open(), new UTF8Encoding(false));
            entry.Write(string.Join("\r\n", text) + "\r\n");
        }
    }
    return memory.ToArray();
}
