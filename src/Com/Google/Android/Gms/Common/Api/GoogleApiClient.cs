namespace Com.Google.Android.Gms.Common.Api
{
	/// <summary>
	/// The client connection that API calls go through.
	/// </summary>
	public interface GoogleApiClient
	{
	}
}
