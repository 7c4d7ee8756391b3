/*
 * Pins the numeric code of each member of five Prime31 enums. Reordering or renumbering any member
 * fails the string comparison.
 */
using System;
using System.Linq;
using Prime31;
using Xunit;

public class Prime31Tests
{
    // Lists each member as Name=code, in the order Enum.GetValues gives (by unsigned code).
    private static string Codes<T>() where T : Enum
    {
        // Enum.GetValues sorts by unsigned code, so -1 sorts as the largest value and Unknown
        // comes last.
        return string.Join(" ", Enum.GetValues(typeof(T)).Cast<T>().Select(v => v + "=" + Convert.ToInt32(v)));
    }

    [Fact]
    public void CodesThatCallersConvertToNamesAreNotRenumbered()
    {
        // The codes 666, 6003 and 7000 are not in sequence, and each must keep its exact value.
        Assert.Equal("STATUS_OK=0 STATUS_INTERNAL_ERROR=1 STATUS_CLIENT_RECONNECT_REQUIRED=2 "
            + "STATUS_IOS_DOESNT_HAVE_THIS=666 STATUS_MULTIPLAYER_DISABLED=6003 "
            + "STATUS_REAL_TIME_CONNECTION_FAILED=7000", Codes<GPGRoomUpdateStatus>());
        Assert.Equal("LastKnownGood=2 MostRecentlyModified=3", Codes<GPGSnapshotConflictPolicy>());
        Assert.Equal("Today=1 ThisWeek=2 AllTime=3 Unknown=-1", Codes<GPGLeaderboardTimeScope>());
        Assert.Equal("None=0 OnlyMe=1 Friends=2 Everyone=3", Codes<FacebookSessionDefaultAudience>());
        Assert.Equal("Upcoming=0 Open=1 Accepted=2 Completed=3 Expired=4 Failed=5", Codes<GPGQuestState>());
    }
}
