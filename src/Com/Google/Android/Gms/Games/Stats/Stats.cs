using Com.Google.Android.Gms.Common.Api;

namespace Com.Google.Android.Gms.Games.Stats
{
	/// <summary>
	/// Loads player statistics through a client connection.
	/// </summary>
	public interface Stats 
	{
		/// <summary>
		/// forceReload is passed straight through with the call.
		/// </summary>
		PendingResult<Stats_LoadPlayerStatsResult> loadPlayerStats(GoogleApiClient apiClient, bool forceReload);
	}
}
