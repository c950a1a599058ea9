namespace Com.Google.Android.Gms.Common.Api
{
	/// <summary>
	/// Callback whose result type is constrained to Result.
	/// </summary>
	public interface ResultCallback<R> where R : Com.Google.Android.Gms.Common.Api.Result
	{
		void onResult(R arg_Result_1);
	}
}
