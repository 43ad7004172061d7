/*
 * Builds the service through Program.Start and checks which vehicles count as menu vehicles and
 * how lookups behave.
 */
using System.Linq;
using Xunit;

public class VehicleDatabaseServiceTests
{
    [Fact]
    public void GlobalInitializationKeepsMenuVehiclesInOrder()
    {
        var service = Program.Start("jeep", "boat", "truck");

        // Ids are 1 jeep, 2 boat, 3 truck; boat is no menu key, so only 1 and 3 remain, in user
        // order.
        Assert.Equal(new[] { 1, 3 }, service.UserVehicles.Select(helper => helper.UserVehicle.id));
        Assert.NotNull(service.PiecesCollection);
        Assert.True(service.IsServiceReady);
    }

    [Fact]
    public void LookupsFindMenuVehiclesAndKeysOfAll()
    {
        var service = Program.Start("truck", "boat");

        Assert.Equal(1, service.GetByMenuKey("truck").UserVehicle.id);
        Assert.Equal("truck", service.GetById(1).UserVehicle.key);
        Assert.Null(service.GetByMenuKey("boat"));
        Assert.Null(service.GetById(2));
        // Key lookup by id is expected for every user vehicle, menu key or not.
        Assert.Equal("boat", service.GetMenuKeyFromId(2));
    }
}
