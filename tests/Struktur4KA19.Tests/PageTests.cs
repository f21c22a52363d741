/*
 * Drives the site's pages through one shared Site fixture and checks login routing, dashboard
 * counts, member and leader pages, and adding members. Each data test first resets the member
 * table with Members(), so expected names and counts come from that fixed set. Several tests also
 * check that loading a page again leaves no extra database connection open.
 */
using Xunit;

namespace Struktur4KA19.Tests;

/// <summary>
/// IClassFixture makes xUnit build one Site, and so start one server, for all tests in this class.
/// </summary>
public class PageTests(Site site) : IClassFixture<Site>
{
    [Theory]
    [InlineData("admin", "rahasia", "/Account/Forms/FormAdmin.aspx", "")]
    [InlineData("user", "rahasia", "/Account/FormsUser/FormUser.aspx", "")]
    [InlineData("admin", "salah", "/Account/Forms/Login.aspx", "Username Atau Password Tidak Dikenali")]
    [InlineData("admin", "", "/Account/Forms/Login.aspx", "Data Dilarang kosong")]
    public void Login_SendsEachAccountToItsPage(string username, string password, string page, string info)
    {
        // Post carries the page's hidden fields back. `at` is the path the response ends at after
        // redirects, so a good login ends on the role's page and a refused one stays on
        // Login.aspx.
        var (at, html) = site.Post("Forms/Login.aspx", ("Username", username), ("Password", password), ("Btn_Login", "Login"));
        Assert.Equal(page, at);
        Assert.Equal(info, Site.Label(html, "L_Info"));
    }

    [Theory]
    [InlineData("Forms/FormAdmin.aspx")]
    [InlineData("FormsUser/FormUser.aspx")]
    public void Dashboard_CountsMenAndWomen(string page)
    {
        site.Members();
        var html = site.Get(page).Html;
        // Of the three reset members only Budi is Laki - Laki, giving 1 man and 2 women.
        Assert.Equal("1", Site.Label(html, "L_Mahasiswa"));
        Assert.Equal("2", Site.Label(html, "L_Mahasiswi"));
    }

    [Theory]
    [InlineData("Forms/FormMhs.aspx")]
    [InlineData("FormsUser/FormMhs.aspx")]
    public void MemberList_ShowsEveryMemberByNama(string page)
    {
        site.Members();
        // Rows are stored as Cici 101, Budi 102, Ani 103, so this order holds only if the grid
        // sorts by Nama.
        Assert.Equal(["Ani", "Budi", "Cici"], Site.Names(site.Get(page).Html));
        Assert.Equal(0, Site.Leaked(() => site.Get(page)));
    }

    [Theory]
    [InlineData("Forms/KetuaKelas.aspx", "Budi|102|Laki - Laki|Ketua Kelas")]
    [InlineData("Forms/WakilKetua.aspx", "Ani|103|Perempuan|Wakil Ketua")]
    [InlineData("FormsUser/KetuaKelas.aspx", "Budi|102|Laki - Laki|Ketua Kelas")]
    [InlineData("FormsUser/WakilKetua.aspx", "Ani|103|Perempuan|Wakil Ketua")]
    public void LeaderPage_ShowsTheMemberHoldingThePost(string page, string member)
    {
        site.Members();
        var html = site.Get(page).Html;
        Assert.Equal(member, string.Join("|", new[] { "Nama", "NPM", "JenisKelamin", "Jabatan" }.Select(id => Site.Label(html, id))));
        Assert.Equal(0, Site.Leaked(() => site.Get(page)));
    }

    [Fact]
    public void EditData_AddsAMemberToTheList()
    {
        site.Members();
        Assert.Equal("Berhasil Menambahkan Data", AddMember("Dedi", "104"));
        Assert.Equal(["Ani", "Budi", "Cici", "Dedi"], Site.Names(site.Get("Forms/FormMhs.aspx").Html));
    }

    [Theory]
    [InlineData("Dedi", "101", "NPM Sudah Digunakan")]
    [InlineData("", "104", "Data Dilarang Kosong")]
    public void EditData_RefusesAUsedNpmOrAnEmptyField(string nama, string npm, string info)
    {
        site.Members();
        Assert.Equal(info, AddMember(nama, npm));
        // An unchanged list shows the refused row was never stored.
        Assert.Equal(["Ani", "Budi", "Cici"], Site.Names(site.Get("Forms/FormMhs.aspx").Html));
        Assert.Equal(0, Site.Leaked(() => AddMember(nama, npm)));
    }

    /// <summary>
    /// Gender and Jabatan are fixed, so only Nama and NPM vary; the result is the L_Info text.
    /// </summary>
    string AddMember(string nama, string npm) => Site.Label(site.Post("Forms/EditData.aspx", ("Nama", nama), ("NPM", npm),
        ("JenisKelamin", "Laki - Laki"), ("Jabatan", "Anggota"), ("Btn_Tambah", "Tambah")).Html, "L_Info");
}
