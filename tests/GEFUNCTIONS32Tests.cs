/*
 * Drives GEFUNCTIONS32.Interface directly through its grid table and its message lookup. Grids are
 * filtered and sorted into one flat array of triples, an EPSG code is turned into a description,
 * and countries come back as a flat list of name and ID pairs. The translation test writes an
 * appmessages.lng file beside the application and checks one message ID that is present and one
 * that is absent. It then deletes the file and clears the static document cache, so a fresh
 * instance falls back to the default text.
 */
using System.IO;
using Xunit;
using GE = GEFUNCTIONS32;

namespace ZALBEZO.Tests
{
    /// <summary>
    /// GEFUNCTIONS32.Interface as frmSelectGridDatum and the CAD program reach it.
    /// </summary>
    public class GEFUNCTIONS32Tests
    {
        [Fact]
        public void FilterGridDataFiltersAndSortsStatePlanes()
        {
            // The first argument is a filter expression on the grid columns and the second is the
            // column to sort by; the result is one flat array with three entries for each matching
            // grid.
            string[] rows = new GE.Interface().CE_FilterGridData("NOT numStatePlane IS NULL", "numStatePlane");
            // Triples of country, EPSG and grid, in the order of their SPCS zone numbers.
            Assert.Equal(new[] { "United States", "2227", "NAD83 / California zone 3 (ftUS)" }, new[] { rows[0], rows[1], rows[2] });
            // rows.Length - 2 is the EPSG entry of the last triple, so the grid sorted last by
            // zone number has code 2277.
            Assert.Equal("2277", rows[rows.Length - 2]);
            Assert.All(rows, r => Assert.NotNull(r));
        }

        [Fact]
        public void FilterGridDataMatchingNothingIsNull()
        {
            // No row matches, so the method gives null rather than an empty array.
            Assert.Null(new GE.Interface().CE_FilterGridData("strGrid LIKE '*nowhere*' OR numID = 1", ""));
        }

        [Fact]
        public void EPSGDescriptionIsCountryAndGrid()
        {
            GE.Interface geObj = new GE.Interface();
            Assert.Equal("World, WGS 84 / UTM zone 30N", geObj.CE_GetEPSGDescription(32630));
            // A code absent from the table, 1 here, gives an empty text instead of throwing.
            Assert.Equal("", geObj.CE_GetEPSGDescription(1));
        }

        [Fact]
        public void GridCountriesAreNameAndIdPairs()
        {
            string[] countries = new GE.Interface().CE_GetGridCountries();
            int france = System.Array.IndexOf(countries, "France");
            // Each country ID follows its name, so the entry after "France" is the ID of France.
            Assert.Equal("33", countries[france + 1]);
            Assert.Equal(0, countries.Length % 2);
        }

        [Fact]
        public void TranslatedMessageComesFromAppMessagesOrDefault()
        {
            string lng = GE.Functions.GetAppPath() + "\\appmessages.lng";
            try
            {
                // Message IDs become element names MSGID<n> under Messages, and each holds its
                // text in a TranslatedMessage child.
                File.WriteAllText(lng, "<Language><Messages><MSGID5><TranslatedMessage>Aceptar</TranslatedMessage></MSGID5></Messages></Language>");
                GE.Interface geObj = new GE.Interface();
                Assert.Equal("Aceptar", geObj.CE_GetTranslatedMessage(5, "OK"));
                // The file has no MSGID6 element, so the default passed in comes back.
                Assert.Equal("Cancel", geObj.CE_GetTranslatedMessage(6, "Cancel"));
            }
            finally
            {
                File.Delete(lng);
                // The loaded document lives in this static field; clearing it lets the next
                // instance start without the Spanish text.
                GE.Interface._appMessageDoc = null;
            }
            Assert.Equal("OK", new GE.Interface().CE_GetTranslatedMessage(5, "OK"));
        }
    }
}
