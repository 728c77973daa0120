/*
 * Exercises two parts of ZALBEZO.Interface: its own message lookup, which reads the same
 * appmessages.lng layout, and its static InvokeGEMethod. InvokeGEMethod calls GEFUNCTIONS32
 * members by name through the static m_geObj and gives null when that object is absent.
 */
using System.IO;
using Xunit;

namespace ZALBEZO.Tests
{
    /// <summary>
    /// ZALBEZO.Interface as the CAD program creates it: translations and the GEFUNCTIONS32 object.
    /// </summary>
    public class InterfaceTests
    {
        [Fact]
        public void TranslatedMessageComesFromAppMessagesOrDefault()
        {
            string lng = Functions.GetAppPath() + "\\appmessages.lng";
            try
            {
                File.WriteAllText(lng, "<Language><Messages><MSGID5><TranslatedMessage>Aceptar</TranslatedMessage></MSGID5></Messages></Language>");
                Interface app = new Interface();
                Assert.Equal("Aceptar", app.CE_GetTranslatedMessage(5, "OK"));
                Assert.Equal("Cancel", app.CE_GetTranslatedMessage(6, "Cancel"));
            }
            finally
            {
                File.Delete(lng);
            }
            Assert.Equal("OK", new Interface().CE_GetTranslatedMessage(5, "OK"));
        }

        [Fact]
        public void InvokeGEMethodReachesGEFUNCTIONS32OrGivesNull()
        {
            // Constructing an Interface sets up the static m_geObj that InvokeGEMethod uses; the
            // instance itself is not needed afterwards.
            new Interface();
            string[] countries = (string[])Interface.InvokeGEMethod("CE_GetGridCountries", null);
            Assert.Contains("Spain", countries);
            // Arguments travel as an object array, here holding only the EPSG code.
            Assert.Equal("World, WGS 84 / UTM zone 30N", Interface.InvokeGEMethod("CE_GetEPSGDescription", new object[] { 32630 }));

            object geObj = Interface.m_geObj;
            // m_geObj is static and shared by every test, so the finally block puts it back
            // whatever the assertion does.
            Interface.m_geObj = null;
            try
            {
                Assert.Null(Interface.InvokeGEMethod("CE_GetGridCountries", null));
            }
            finally
            {
                Interface.m_geObj = geObj;
            }
        }
    }
}
