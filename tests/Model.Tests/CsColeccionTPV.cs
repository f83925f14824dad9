using Xunit;

namespace Model.Tests
{
    // The tests that read the database share its rows, and run one after another.
    [CollectionDefinition("TPV")]
    public class CsColeccionTPV : ICollectionFixture<CsDatosPrueba>
    {
    }
}
