/*
 * Checks that GroupSelectParameters accepts no sort fields or only known ones, and rejects a list
 * that holds one unknown field.
 */
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.SelectParameters;

namespace Ixtalor.Zabbix.Tests.Models;

public class SelectParametersTests
{
    [Fact]
    public void IsSortFieldValid_AcceptsNoOrKnownFields_AndRejectsAnUnknownOne()
    {
        Assert.True(new GroupSelectParameters().IsSortFieldValid());
        Assert.True(new GroupSelectParameters { SortField = new[] { "name", "groupid" } }.IsSortFieldValid());
        Assert.False(new GroupSelectParameters { SortField = new[] { "name", "hostid" } }.IsSortFieldValid());
    }
}
