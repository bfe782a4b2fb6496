/*
 * Keeps a list of favorite names with percent strings, plus a numeric state, and persists them as
 * one "|"-separated line in a file. Adding a favorite merges it by name, keeping the higher
 * percent, then re-sorts the list and saves it. Start must run before any other method, because
 * the list is created there and not in the constructor. LoadFavorites replays each saved pair
 * through Add_New_Favorite, so each entry is re-sorted and re-saved as it loads.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class FavoritCelebData
{
	
	private List<Data> myFavoriteList;
	private string myTestString;
	private string myCurrentState;

	
	public FavoritCelebData()
	{
		
	}
	
	public void Start()
	{
		myFavoriteList = new List<Data>();
		myTestString = string.Empty;
		// The state is held as a string so SaveFavorites can write it directly; Get and
		// SetCurrentState convert it to and from int.
		myCurrentState = "0";
	}
	
	public int GetCurrentState()
	{
		return int.Parse(myCurrentState);
	}
	
	public void SetCurrentState(int aValue)
	{
		myCurrentState = aValue.ToString();
	}
	
	public void Add_New_Favorite(string aName, string aProcent)
	{
		CheckFavorites(aName, aProcent);
		SortList();
		SaveFavorites();
	}
	
	/// <summary>
	/// A name already in the list is never added twice; only its percent may be raised.
	/// </summary>
	private void CheckFavorites(string aName, string aProcent)
	{
		Data tempData = new Data();
		
		for(int i = 0; i < myFavoriteList.Count; i++)
		{
			if(myFavoriteList[i].myName == aName)
			{
				string tempSavedProcent = myFavoriteList[i].myProcentValue;
				// Drops the last character, the "%", before parsing, so "85%" becomes 85.
				tempSavedProcent = tempSavedProcent.Remove((tempSavedProcent.Length-1), 1);
				
				string tempNewProcent = aProcent;
				tempNewProcent = tempNewProcent.Remove((tempNewProcent.Length-1), 1);
				
				int tempSavedValue = int.Parse(tempSavedProcent);
				int tempNewValue = int.Parse(tempNewProcent);
				
				// An equal or lower new value leaves the saved percent unchanged.
				if(tempSavedValue < tempNewValue)
				{
					myFavoriteList[i].myProcentValue = aProcent;
				}
				
				return;
			}
		}
		
		tempData.myName = aName;
		tempData.myProcentValue = aProcent;
		myFavoriteList.Add(tempData);
	}
	
	private void SortList()
	{
		List<Data> tempList = new List<Data>();
		// Rebuilds the list by matching exact strings "100%" down to "1%", so ties keep their
		// insertion order and values outside that set, such as "0%", are not copied.
		for(int i = 100; i > 0; i--)
		{
			for(int l = 0; l < myFavoriteList.Count; l++)
			{
				if(myFavoriteList[l].myProcentValue == i.ToString()+"%")
				{
					tempList.Add(myFavoriteList[l]);
				}
			}
		}
		
		myFavoriteList = tempList;
	}
	
	public List<Data> GetAllFavorites()
	{
		return myFavoriteList;
	}
	
	public string GetFavoriteName(int aIndex)
	{
		return myFavoriteList[aIndex].myName;
	}
	
	public string GetFavoriteProcent(int aIndex)
	{
		return myFavoriteList[aIndex].myProcentValue;
	}
	
	public int GetFavoriteSize()
	{
		return myFavoriteList.Count;
	}
	
	public void Delete_Favorite(string aName)
	{
		
		// Removes only the first entry with that name.
		for(int i = 0; i < myFavoriteList.Count; i++)
		{
			if(myFavoriteList[i].myName == aName)
			{
				myFavoriteList.RemoveAt(i);
				return;
			}
		}
	}
	
	public void Delete_Favorite(int aIndex)
	{
		myFavoriteList.RemoveAt(aIndex);
	}
	
	public void SaveFavorites()
	{
        string filepath = pathForDocumentsFile("CelebCalcFavorites");
		
		// FileMode.Create truncates any existing file, so each save rewrites the whole list.
		FileStream file = new FileStream(filepath, FileMode.Create, FileAccess.Write);
		StreamWriter streamWrite = new StreamWriter(file);
		
		// The line has the form state|name|percent|name|percent|, for example "2|Ann|85%|".
		string textToWrite = myCurrentState+"|";
		
		
		for(int i = 0; i < myFavoriteList.Count; i++)
		{
			textToWrite += myFavoriteList[i].myName;
			textToWrite += "|";
			textToWrite += myFavoriteList[i].myProcentValue;
			textToWrite += "|";
		}
		
		streamWrite.WriteLine(textToWrite);
		
		streamWrite.Close();
		file.Close();
		
	}
	
	public void LoadFavorites()
	{
        string filepath = pathForDocumentsFile("CelebCalcFavorites");
		
		if(File.Exists(filepath))
		{
			FileStream file = new FileStream(filepath, FileMode.Open, FileAccess.Read);
			StreamReader streamRead = new StreamReader(file);
			
			string line = null;
			
			line = streamRead.ReadLine();
			streamRead.Close();
			
			file.Close();
			
			myFavoriteList.Clear();
			
			// The state is read up to its "|", so a state of 10 or more reloads whole.
			myCurrentState = line.Substring(0, line.IndexOf('|'));
			// Skips the state and its separator.
			line = line.Remove(0, myCurrentState.Length + 1);
			// Each pass cuts one name and then one percent at the next "|", ending when the
			// trailing "|" has been consumed.
			while(line != string.Empty)
			{
				int cutPoint = 0;
				for(int i = 0; i < line.Length; i++)
				{
					if(line[i] == '|')
					{
						cutPoint = i;
						// Pushing i past the end stops the search at the first "|".
						i = line.Length+1;
					}
				}
				
				string tempName = line.Substring(0, cutPoint);
				line = line.Remove(0, cutPoint+1);	
				
			
				cutPoint = 0;
				for(int i = 0; i < line.Length; i++)
				{
					if(line[i] == '|')
					{
						cutPoint = i;
						i = line.Length+1;
					}
				}
				
				string tempProc = line.Substring(0, cutPoint);
				line = line.Remove(0, cutPoint+1);	
				
				Add_New_Favorite(tempName, tempProc);
			}
		}
	}
	
	
	/// <summary>
	/// On iOS, drops the last five characters of dataPath and its final segment, then appends
	/// Documents; on Android, uses the parent of persistentDataPath; elsewhere, the parent of
	/// dataPath.
	/// </summary>
	public string pathForDocumentsFile(string filename)
	{

	    if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
	        string path = Application.dataPath.Substring(0, Application.dataPath.Length - 5);
	        path = path.Substring(0, path.LastIndexOf('/'));
	        return Path.Combine(Path.Combine(path, "Documents"), filename);
	    }
    	else if (Application.platform == RuntimePlatform.Android)
   		{
	        string path = Application.persistentDataPath; 
	        path = path.Substring(0, path.LastIndexOf( '/' ) );
	        return Path.Combine (path, filename);
	    }
    	else
    	{
        	string path = Application.dataPath;
       		path = path.Substring(0, path.LastIndexOf( '/' ) );
     		return  Path.Combine (path, filename);
		}
	}
	
	public string GetTestString()
	{
		return myTestString;
	}
	
	
	
}

/// <summary>
/// Holds one favorite, with the percent kept as text including its trailing "%".
/// </summary>
public class Data
{
	public string myName;
	public string myProcentValue;
}
