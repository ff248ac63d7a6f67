/*
 * Tests WSSender.Send against local endpoints, checking the validation errors in the returned
 * Wynik.
 */
using System.Security.Cryptography.X509Certificates;
using _Import;
using WSCall;
using Xunit;

public class WSSenderTests
{
    [Fact]
    public void SendsApplicationWithDocuments()
    {
        // Needs a service listening on local port 8080 that accepts the call and leaves
        // bledyWalidacji null.
        Wynik wynik = new WSSender().Send("http://127.0.0.1:8080/", new X509Certificate2(), new Wniosek(),
            new[] { new DokumentElektroniczny(), new DokumentElektroniczny() });
        Assert.Null(wynik.bledyWalidacji);
    }

    [Fact]
    public void FailedCallGivesErrorCodeOne()
    {
        // Port 1 is expected to refuse the connection, and the failure must come back as one
        // BladWalidacji with kodBledu 1, not as an exception.
        Wynik wynik = new WSSender().Send("http://127.0.0.1:1/", new X509Certificate2(), new Wniosek(), new DokumentElektroniczny[0]);
        Assert.Equal(1, Assert.Single(wynik.bledyWalidacji).kodBledu);
    }
}
