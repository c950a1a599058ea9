namespace Com.Google.Android.Gms.Common.Api
{
	/// <summary>
	/// A result that comes later, of a type constrained to Result.
	/// </summary>
	public interface PendingResult<R> where R : Result
	{
	}
}
