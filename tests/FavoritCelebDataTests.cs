/*
 * Tests the favorites list. Before each test the data path is pointed at a new temporary folder,
 * the object is started, and Ann 40%, Bob 85% and Ann 30% are added; the tests then check
 * ordering, replacement, deletion, saving and loading, and the file's place on each platform.
 * Dispose deletes the folder, so no saved file carries over into the next test.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class FavoritCelebDataTests : System.IDisposable
{
	/// <summary>
	/// A random folder name under the temp folder keeps each test's files apart.
	/// </summary>
	private string myFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
	private FavoritCelebData myFavorites = new FavoritCelebData();

	public FavoritCelebDataTests()
	{
		Directory.CreateDirectory(myFolder);
		Application.platform = RuntimePlatform.LinuxPlayer;
		// The saved file is expected beside this Data folder, in myFolder itself.
		Application.dataPath = myFolder + "/Data";
		myFavorites.Start();
		myFavorites.Add_New_Favorite("Ann", "40%");
		myFavorites.Add_New_Favorite("Bob", "85%");
		// This second Ann has a lower score than the first, and the tests expect it to leave Ann
		// at 40%.
		myFavorites.Add_New_Favorite("Ann", "30%");
	}

	public void Dispose()
	{
		Directory.Delete(myFolder, true);
	}

	[Fact]
	public void FavoritesKeepTheHigherScoreOrderedFrom100Down()
	{
		// Two entries, not three: Ann appears once, and Bob's 85% puts him before Ann's 40%.
		Assert.Equal(2, myFavorites.GetFavoriteSize());
		Assert.Equal("Bob", myFavorites.GetFavoriteName(0));
		Assert.Equal("85%", myFavorites.GetFavoriteProcent(0));
		Assert.Equal("Ann", myFavorites.GetFavoriteName(1));
		Assert.Equal("40%", myFavorites.GetFavoriteProcent(1));

		// A higher score for a name already listed replaces the old one, here moving Ann from
		// second place to first.
		myFavorites.Add_New_Favorite("Ann", "90%");
		Assert.Equal("Ann", myFavorites.GetAllFavorites()[0].myName);
		Assert.Equal("90%", myFavorites.GetAllFavorites()[0].myProcentValue);
	}

	[Fact]
	public void FavoritesAreDeletedByNameOrIndex()
	{
		myFavorites.Add_New_Favorite("Cid", "10%");

		// Deleting by name removes Ann alone, and Bob and Cid keep their order.
		myFavorites.Delete_Favorite("Ann");
		Assert.Equal(new[] { "Bob", "Cid" }, myFavorites.GetAllFavorites().ConvertAll(aData => aData.myName));

		// Index 0 is Bob at this point, so Cid is left alone at index 0.
		myFavorites.Delete_Favorite(0);
		Assert.Equal("Cid", myFavorites.GetFavoriteName(0));
		Assert.Equal(1, myFavorites.GetFavoriteSize());
	}

	[Fact]
	public void ASavedListAndStateLoadBackIntoAFreshObject()
	{
		myFavorites.SetCurrentState(12);
		myFavorites.SaveFavorites();

		// A second object, with nothing added to it, shows what LoadFavorites reads back,
		// including the state value 12.
		FavoritCelebData tempLoaded = new FavoritCelebData();
		tempLoaded.Start();
		tempLoaded.LoadFavorites();

		Assert.True(File.Exists(Path.Combine(myFolder, "CelebCalcFavorites")));
		Assert.Equal(12, tempLoaded.GetCurrentState());
		Assert.Equal(2, tempLoaded.GetFavoriteSize());
		Assert.Equal("Bob", tempLoaded.GetFavoriteName(0));
		Assert.Equal("85%", tempLoaded.GetFavoriteProcent(0));
		Assert.Equal("Ann", tempLoaded.GetFavoriteName(1));
		Assert.Equal("40%", tempLoaded.GetFavoriteProcent(1));
	}

	/// <summary>
	/// Expected places: on iOS, a Documents folder beside the app bundle that holds Data; on
	/// Android, the parent of persistentDataPath; elsewhere, the parent of dataPath.
	/// </summary>
	[Theory]
	[InlineData(RuntimePlatform.IPhonePlayer, "/var/apps/X/Game.app/Data", "", "/var/apps/X/Documents/CelebCalcFavorites")]
	[InlineData(RuntimePlatform.Android, "", "/data/files/game", "/data/files/CelebCalcFavorites")]
	[InlineData(RuntimePlatform.LinuxPlayer, "/opt/game/Data", "", "/opt/game/CelebCalcFavorites")]
	public void TheFileLiesAtThePlatformsPlace(RuntimePlatform aPlatform, string aDataPath, string aPersistentDataPath, string aExpected)
	{
		Application.platform = aPlatform;
		Application.dataPath = aDataPath;
		Application.persistentDataPath = aPersistentDataPath;

		Assert.Equal(aExpected, myFavorites.pathForDocumentsFile("CelebCalcFavorites"));
	}
}
