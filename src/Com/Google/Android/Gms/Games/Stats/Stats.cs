using Com.Google.Android.Gms.Common.Api;
using UnityEngine;
using Com.Google.Android.Gms.Games.Stats;

namespace Com.Google.Android.Gms.Games.Stats
{
	/// <summary>
	/// Loads player statistics through a client connection.
	/// </summary>
	public interface Stats 
	{
		/// <summary>
		/// The bool argument is passed straight through with the call.
		/// </summary>
		PendingResult<Com.Google.Android.Gms.Games.Stats.Stats_LoadPlayerStatsResult> loadPlayerStats(GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
	}
}
