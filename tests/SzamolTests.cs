/*
 * Tests that the static methods of Szamol.Szamol count distinct day entries, total
 * semicolon-separated time periods as minutes and as text, and compute pay from minutes, rates and
 * trips.
 */
using Xunit;
using static Szamol.Szamol;

public class SzamolTests
{
    [Fact]
    public void KulonbozoNapokSzamolja()
    {
        Assert.Equal(2, KulonbozoNapok("H;K;H"));
    }

    [Fact]
    public void MunkaidoSzamitasIOsszegez()
    {
        // 08:00-12:30 is 270 minutes and 13:00-16:15 is 195, so the total is 465.
        Assert.Equal(465, MunkaidoSzamitasI("08:00-12:30;13:00-16:15"));
    }

    [Fact]
    public void MunkaidoSzamitasSSzovegesen()
    {
        Assert.Equal("7 óra 45 perc", MunkaidoSzamitasS("08:00-12:30;13:00-16:15"));
    }

    [Fact]
    public void BerSzamitasFizet()
    {
        // 465 minutes at 300 an hour gives 2325, and 2 trips at 1500 add 3000, for 5325.
        Assert.Equal(5325, BerSzamitas(465, 300, 1500, 2));
        Assert.Equal(355, BerSzamitas(71, 300, 0, 0));
    }

    [Fact]
    public void UresBejegyzesekKimaradnakKisNagybetuKulonbozik()
    {
        // Empty entries are not counted, and "H" and "h" count as two different days.
        Assert.Equal(2, KulonbozoNapok(";H;;h;"));
    }

    [Theory]
    [InlineData("8:00-12:30")]
    [InlineData("08:00-12")]
    public void HibasIdoszak(string munkaidok)
    {
        Assert.Equal(-1, MunkaidoSzamitasI(munkaidok));
        Assert.Equal("Hiba a számítás során! Az érvényes időformátum: HH:MM!", MunkaidoSzamitasS(munkaidok));
    }

    [Theory]
    [InlineData("", "Nem volt mérhető időtöltés.")]
    [InlineData("08:00-08:45", "45 perc")]
    [InlineData("08:00-10:00", "2 óra")]
    public void SzovegesAgak(string munkaidok, string vart)
    {
        Assert.Equal(vart, MunkaidoSzamitasS(munkaidok));
    }
}
