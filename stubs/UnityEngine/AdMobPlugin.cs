// Stand-in for the AdMob banner plugin: no ad service, it only keeps whether its banner shows.
public class AdMobPlugin : UnityEngine.MonoBehaviour
{
	public bool bannerShown;
	public void ShowBanner() { bannerShown = true; }
	public void HideBanner() { bannerShown = false; }
}
