using Facebook;
using FB;
using UnityEngine;
using Xunit;

public class FacebookTests
{
	[Fact]
	public void StartingTheIOSLoaderMakesTheFactorysIOSFacebookActive()
	{
		Player tempPlayer = new Player("IOSFacebookLoader");
		Assert.IsType<IOSFacebookLoader>(tempPlayer.myComponent);

		tempPlayer.Start();

		// Same compares identity: the factory keeps one instance per type, so the loader must have
		// stored that very object.
		Assert.Same(FBComponentFactory.GetComponent<IOSFacebook>(), CompiledFacebookLoader.myActiveFacebook);
	}
}
