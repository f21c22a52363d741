using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Struktur4KA19.Tests;

// Starts the site with the README's command for the tests and drives its pages over HTTP as a browser does.
public sealed class Site : IDisposable
{
    const string Url = "http://127.0.0.1:8080/Account/";
    readonly Process start;
    readonly HttpClient http = new();

    public Site()
    {
        // Walks up from the test output folder until it finds start.sh.
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "start.sh"))) root = Path.GetDirectoryName(root)!;
        start = Process.Start(new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = root })!;
        // Runs right after the script starts and before waiting for the site, so the database must
        // already accept connections.
        Sql("DELETE FROM Login; INSERT INTO Login VALUES ('admin', 'rahasia', 'Admin'), ('user', 'rahasia', 'User')");
        // Polls once a second. On the 121st failure (i = 120) the filter no longer catches, and
        // the error leaves the constructor.
        for (var i = 0; ; i++)
        {
            try { http.GetAsync(Url + "Forms/Login.aspx").Result.EnsureSuccessStatusCode(); return; }
            catch when (i < 120) { Thread.Sleep(1000); }
        }
    }

    /// <summary>
    /// Kills the whole process tree started from start.sh, not just bash.
    /// </summary>
    public void Dispose() => start.Kill(true);

    // The members every test starts from: stored by NPM in the reverse of their order by Nama.
    public void Members() => Sql("DELETE FROM Anggota; INSERT INTO Anggota VALUES " +
        "('Cici', '101', 'Perempuan', 'Anggota'), ('Budi', '102', 'Laki - Laki', 'Ketua Kelas'), ('Ani', '103', 'Perempuan', 'Wakil Ketua')");

    static object? Sql(string sql)
    {
        // Uses the site's own database, so the tests see what the pages read and write.
        using var conn = new MySqlConnection("Server=localhost;Database=anggota_db;Port=3306;Uid=db_user;Pwd=anggota_pass");
        conn.Open();
        // Returns the first column of the first row, or null for statements like DELETE and INSERT
        // that return no rows.
        return new MySqlCommand(sql, conn).ExecuteScalar();
    }

    // How many more connections to the database are open after doing it once more: none when a page closes its own.
    public static long Leaked(Action load)
    {
        // The first load sets the baseline, so connections the pool keeps afterwards are already
        // counted.
        load();
        var open = Connections();
        load();
        return Connections() - open;
    }

    /// <summary>
    /// This also counts the connection Sql opens for the query itself, which cancels out in the
    /// difference.
    /// </summary>
    static long Connections() => Convert.ToInt64(Sql("SELECT COUNT(*) FROM information_schema.PROCESSLIST WHERE USER = 'db_user'"));

    // The page after a GET, as (the address it ends at, its HTML).
    public (string Page, string Html) Get(string page) => Read(http.GetAsync(Url + page).Result);

    // Sends the page's form back with its hidden fields, the given fields and the button.
    public (string Page, string Html) Post(string page, params (string Name, string Value)[] fields)
    {
        // Carries ASP.NET's hidden __ fields back so the postback is accepted. The pattern needs
        // name, id and value in that order.
        var form = Regex.Matches(Get(page).Html, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        // A given field replaces a hidden field of the same name.
        foreach (var (name, value) in fields) form[name] = value;
        return Read(http.PostAsync(Url + page, new FormUrlEncodedContent(form)).Result);
    }

    /// <summary>
    /// The request message is the last one after any redirect, so its path is where the page ended.
    /// </summary>
    static (string, string) Read(HttpResponseMessage response) =>
        (response.RequestMessage!.RequestUri!.AbsolutePath, response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().Result);

    /// <summary>
    /// Returns "" when there is no span with that id. The lazy match stops at the first
    /// &lt;/span&gt;.
    /// </summary>
    public static string Label(string html, string id) => Regex.Match(html, $"<span id=\"{id}\">(.*?)</span>").Groups[1].Value;

    // The first column of each row of the member grid.
    public static string[] Names(string html) =>
        Regex.Matches(html, "<tr>\\s*<td>([^<]*)</td>").Select(m => m.Groups[1].Value).ToArray();
}
