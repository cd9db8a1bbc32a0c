/*
 * Checks visibility groups on host-backed objects: which networkables a group holds, its
 * subscriber set and its id-derived properties. It also checks that setting bounds leaves the
 * other fields alone and that Dispose empties the group. Every group shares one static manager, so
 * each test can compare the group's manager pointer against it. A last test writes a demo header
 * through an Il2Cpp BinaryWriter and checks the bytes in the stream.
 */
using System;
using Network;
using Network.Visibility;
using StandIn;
using UnityEngine;
using Xunit;
using BinaryWriter = Il2CppSystem.IO.BinaryWriter;
using MemoryStream = Il2CppSystem.IO.MemoryStream;

public class VisibilityTests
{
    private static readonly Manager manager = new Manager(Host.New("Network.Visibility.Manager"));

    /// <summary>
    /// The host object is created with the shared manager's pointer and the id, which later appear
    /// as group.manager and group.ID.
    /// </summary>
    private static Group NewGroup(uint id) => new Group(Host.New("Network.Visibility.Group", manager.Pointer, id));

    private static Networkable NewNetworkable() => new Networkable(Host.New("Network.Networkable"));

    private static Connection NewConnection() => new Connection(Host.New("Network.Connection"));

    [Fact]
    public void NetworkablesStayInTheGroupUntilTheyLeave()
    {
        Group group = NewGroup(7);
        Networkable a = NewNetworkable(), b = NewNetworkable();

        group.Join(a);
        group.Join(b);
        // Joining a networkable that is already present does not add it again, so the count stays
        // 2.
        group.Join(a);
        Assert.Equal(2, group.networkables.Count);
        group.Leave(a);

        Assert.Equal(1, group.networkables.Count);
        Assert.True(group.networkables.Contains(b));
        Assert.False(group.networkables.Contains(a));
    }

    [Fact]
    public void SubscribersAddedAndRemovedDriveHasSubscribers()
    {
        Group group = NewGroup(7);
        Connection first = NewConnection(), second = NewConnection();
        Assert.False(group.HasSubscribers());

        group.AddSubscriber(first);
        group.AddSubscriber(second);
        group.RemoveSubscriber(first);
        // One of the two subscribers remains, so HasSubscribers stays true until the second is
        // also removed.
        Assert.True(group.HasSubscribers());
        Assert.Equal(1, group.subscribers.Count);

        group.RemoveSubscriber(second);
        Assert.False(group.HasSubscribers());
    }

    [Fact]
    public void IsGlobalAndToStringFollowTheId()
    {
        Group global = NewGroup(0), group = NewGroup(42);

        // Id 0 marks the global group. ToString renders "Group " followed by the id.
        Assert.True(global.isGlobal);
        Assert.Equal("Group 0", global.ToString());
        Assert.False(group.isGlobal);
        Assert.Equal("Group 42", group.ToString());
        Assert.Equal(42u, group.ID);
        Assert.Equal(manager.Pointer, group.manager.Pointer);
    }

    [Fact]
    public void BoundsAreStoredInPlaceBesideTheOtherFields()
    {
        Group group = NewGroup(5);
        group.Join(NewNetworkable());
        var bounds = new Bounds { center = new Vector3 { x = 1, y = 2, z = 3 }, extents = new Vector3 { x = 4, y = 5, z = 6 } };

        group.bounds = bounds;

        // The checks on ID and networkables show the bounds write did not overwrite the
        // neighbouring fields.
        Assert.Equal(bounds, group.bounds);
        Assert.Equal(5u, group.ID);
        Assert.Equal(1, group.networkables.Count);
    }

    [Fact]
    public void DisposeEmptiesTheGroupAndDropsTheManager()
    {
        Group group = NewGroup(3);
        group.Join(NewNetworkable());
        group.AddSubscriber(NewConnection());

        group.Dispose();

        Assert.Equal(0, group.networkables.Count);
        Assert.Equal(0, group.subscribers.Count);
        // After Dispose, both collections are empty and the manager reference is null.
        Assert.Null(group.manager);
    }

    [Fact]
    public void AHeaderWritesItsLengthThroughTheWriterIntoTheStream()
    {
        var header = new IDemoHeader(Host.New("StandIn.DemoHeader", 1234567890123L));
        var stream = new MemoryStream();

        header.Write(new BinaryWriter(stream));

        Assert.Equal(1234567890123L, header.Length);
        // The header writes exactly eight bytes, the 64-bit length.
        Assert.Equal(8, stream.Length);
        // GetBuffer can return more bytes than were written, so only the first eight are read
        // back. BitConverter uses the machine's byte order.
        var buffer = stream.GetBuffer();
        Assert.Equal(1234567890123L, BitConverter.ToInt64(new[] { buffer[0], buffer[1], buffer[2], buffer[3], buffer[4], buffer[5], buffer[6], buffer[7] }));
    }
}
