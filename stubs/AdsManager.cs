// Stand-in for the ad networks: it shows no ad.
public class AdsManager{
	public static AdsManager Instance = new();
	public void showHeyzapUnity(){
		Console.WriteLine("Ad: Heyzap");
	}
	public void showUnityAdmob(){
		Console.WriteLine("Ad: AdMob");
	}
}
