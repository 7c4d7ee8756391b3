/*
 * Declares Google Play Games enums for room update status codes, snapshot conflict policies and
 * toast placement.
 */
using UnityEngine;

namespace Prime31
{
	public enum GPGRoomUpdateStatus
	{
		 STATUS_OK = 0,

		STATUS_CLIENT_RECONNECT_REQUIRED  = 2,
		STATUS_REAL_TIME_CONNECTION_FAILED = 7000,
		STATUS_MULTIPLAYER_DISABLED = 6003,
		STATUS_INTERNAL_ERROR = 1,
		STATUS_IOS_DOESNT_HAVE_THIS = 666
	}

	public enum GPGSnapshotConflictPolicy {
		LastKnownGood = 2,

		MostRecentlyModified = 3
	}

	public enum GPGToastPlacement
	{
		Top = 0,
		/// <summary>
		/// Bottom and Center take the implicit values 1 and 2.
		/// </summary>
		Bottom,
		Center
	}

}
