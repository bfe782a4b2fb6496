using UnityEngine;

public class MainMenu : MonoBehaviour {
	
	//Texture
	public Texture myBackground;
	
	//GUI Style
	public GUIStyle myIntroText;
	public GUIStyle myInputTextStyle;
	public GUIStyle myNameFeedbackStyle;
	public GUIStyle myNumberFeedbackStyle;
	public GUIStyle myButtonOK_Style;
	public GUIStyle myNewPlayer_Style;
	public GUIStyle myMoreApps;
	
	//Sounds
	public AudioClip myAudioCheer; //Container till ljudet
	
	//Animation_Time
	public float myTimer1;
	private float myAlphaValue_1;
	private float myAlphaValue_2;
	
	//Constructor_Lib
	public celebLib myCelebs = new celebLib();
	
	//InputText
	private string myInputText1;
	private string myInputText2;
	private string myResultName;
	private int myResultValue;
	
	//ViewState
	private int myViewState;
	
	//FlagConditions
	private bool myFalseInputFeedback_Active;
	
	
	void Start () {
	
		Input.multiTouchEnabled  = true;
		
		InitiateApplication();
		
		// Chartboost is set up after the UI values so a failed SDK start cannot leave the styles
		// unset.
		Chartboost.CBBinding.init("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
		
		
	}
	
	private void InitiateApplication(){
		
		myAlphaValue_1 = 1.0f; //ViewState
		myAlphaValue_2 = 0.0f; //FadeValue
		
		myInputTextStyle.fontSize = FontSize(60.0f);
		myIntroText.fontSize = FontSize(60.0f);
		myNameFeedbackStyle.fontSize = FontSize(100.0f);
		myNumberFeedbackStyle.fontSize = FontSize(750.0f);
		
		myInputText1 = "Enter first name...";
		myInputText2 = "...and last name";
		myResultName = string.Empty;
		
		myViewState = 0; // Intro
		
		
		myFalseInputFeedback_Active = false;
		
		
	}
	
	
	private void ResetValues(){
		
		myInputText1 = "Enter first name...";
		myInputText2 = "...and last name";
		myResultName = string.Empty;
		myFalseInputFeedback_Active = false;
		
	}
	
	
	// Update is called once per frame
	void Update () {
		
		// Use the back button to quit the game
		if(Input.GetKey(KeyCode.Menu) || Input.GetKey(KeyCode.Escape)){
			
			Application.Quit();
			
		}
		
		
		
	}//End Update
	
	void OnGUI(){
		
		GUI.DrawTexture(ScreenPosition(0.0f, 0.0f, 1536.0f, 2048.0f), myBackground);
		
		// View states: 0 start, 1 result, 2 start fading out, 3 result fading in, 4 result fading
		// out, 5 start fading in.
		if(myViewState == 0)
			StartView();
		
		if(myViewState == 1)
			ResultView();
		
		if(myViewState == 2){ //Span från StartView till ResultView
			
			FadeStartMenuDown();
			StartView();
			// Opacity is restored after the fading view is drawn. This keeps the More Apps button
			// and next frame's background fully opaque.
			ChangeAlphaValue(1.0f);
			
		}
		
		if(myViewState == 3){
			
			FadeUpToResultMenu();
			ResultView();
			ChangeAlphaValue(1.0f);
			
		}
		
		if(myViewState == 4){ //Span från ResultView till StartView
			
			FadeResultMenuDown();
			ResultView();
			ChangeAlphaValue(1.0f);
			
		}
		
		if(myViewState == 5){
			
			FadeUpStartMenu();
			StartView();
			ChangeAlphaValue(1.0f);
			
		}
		
	
		// This is drawn in every view state, after the view content, so it stays on top.
		if(GUI.Button(ScreenPosition(1033.0f, 1700.0f, 503.0f, 374.0f), string.Empty, myMoreApps))
			Chartboost.CBBinding.showMoreApps();
		
		
	}// End OnGUI
	
	
	private void StartView(){
		
		//Feedback för inputtext
		if(myFalseInputFeedback_Active == true){
			
			GUI.Label(ScreenPositionCenter(1650.0f, 600.0f, 500.0f), "Enter a name!", myIntroText);
			
		}
		
		
		//Inmatning av namn
		myInputText1 = GUI.TextField(ScreenPosition(418.0f, 970.0f, 700.0f, 125.0f), myInputText1, myInputTextStyle);
		myInputText2 = GUI.TextField(ScreenPosition(418.0f, 1140.0f, 700.0f, 125.0f), myInputText2, myInputTextStyle);
		
		// Input is capped at 18 characters to fit the field; the rest is cut off every frame.
		if(myInputText1.Length > 18)
			myInputText1 = myInputText1.Remove(18, myInputText1.Length - 18);
		
		if(myInputText2.Length > 18)
			myInputText2 = myInputText2.Remove(18, myInputText2.Length - 18);
		
		GUI.Label(ScreenPositionCenter(790.0f, 600.0f, 500.0f), "If you played for Brazil\nyour name would be...", myIntroText);
		
		
		//Visa knapp och feedback
		if(GUI.Button(ScreenPositionRectangle(540.0f, 1338.0f, 390.0f, 245.0f), string.Empty, myButtonOK_Style)){
			
			// The hint text doubles as the field contents, so an untouched field matches these
			// strings; the first hint is 19 characters, so it is compared as the 18-character cap
			// leaves it. Changing the text in InitiateApplication or ResetValues means changing it
			// here too.
			if(myInputText1 == "Enter first name.." || myInputText2 == "...and last name"){ //Om det är utfyllnadstext som är i rutan se till så att FalseFeedback visas
				
				myFalseInputFeedback_Active = true;
				
			}else if(myInputText1.Length < 2 || myInputText2.Length < 2){ // Om texten är mindre än 2 tecken så visa fase namnesfeedback
				
				myFalseInputFeedback_Active = true;
				
			}
			else{
				
				Chartboost.CBBinding.showInterstitial(null);
				
				AudioSource.PlayClipAtPoint(myAudioCheer, Camera.main.transform.position, 0.5f); //Spela upp ljudet
	
				Handheld.Vibrate();// Skaka telefonen
				
				myViewState = 2;
				Calculate_The_Results(myInputText1, myInputText2); //Viktigt under denna för det pallar inte rendera snabbt nog
				
			}
			
		}
	
	
	}
	
	private void ResultView(){
		
		if(GUI.Button(ScreenPositionRectangle(50.0f, 1758.0f, 490.0f, 245.0f), string.Empty, myNewPlayer_Style))
			myViewState = 4;
		
		GUI.Label(ScreenPositionCenter(800.0f, 600.0f, 500.0f), myResultName, myNameFeedbackStyle);
		
		// The number style is very large, so two-digit numbers are drawn as two labels placed side
		// by side. Anything above 10 can only be 11.
		if(myResultValue < 10){
		
			GUI.Label(ScreenPositionCenter(810.0f, 600.0f, 500.0f), myResultValue.ToString(), myNumberFeedbackStyle);
			
		}else if(myResultValue == 10){
			
			GUI.Label(ScreenPosition(250.0f, 810.0f, 600.0f, 500.0f), "1", myNumberFeedbackStyle);
			GUI.Label(ScreenPosition(600.0f, 810.0f, 600.0f, 500.0f), "0", myNumberFeedbackStyle);
			
		}else{
			
			GUI.Label(ScreenPosition(300.0f, 810.0f, 600.0f, 500.0f), "1", myNumberFeedbackStyle);
			GUI.Label(ScreenPosition(650.0f, 810.0f, 600.0f, 500.0f), "1", myNumberFeedbackStyle);
			
		}
		
		
	}
	
	private void FadeStartMenuDown(){
		
		if(myAlphaValue_1 < 0.0f){
			
			myAlphaValue_1 = 0.0f;
			myViewState = 3;
						
		}
		
		// OnGUI runs for several events a frame, so alpha drops by the frame time at the repaint
		// alone and each fade lasts about one second. The state only moves on the frame after
		// alpha goes below 0.
		if(Event.current.type == EventType.Repaint)
			myAlphaValue_1 -= Time.deltaTime;
		
		ChangeAlphaValue(myAlphaValue_1);
		
	}
	
	private void FadeUpToResultMenu(){
		
		if(myAlphaValue_1 > 1.0f){
			
			myAlphaValue_1 = 1.0f;
			myViewState = 1;
						
		}
		
		if(Event.current.type == EventType.Repaint)
			myAlphaValue_1 += Time.deltaTime;
		
		ChangeAlphaValue(myAlphaValue_1);
		
	}
	
	private void FadeResultMenuDown(){
		
		if(myAlphaValue_1 < 0.0f){
			
			myAlphaValue_1 = 0.0f;
			myViewState = 5;
			// The inputs are reset while fully transparent, so the start view reappears with its
			// hint text and no old result.
			ResetValues();
						
		}
		
		if(Event.current.type == EventType.Repaint)
			myAlphaValue_1 -= Time.deltaTime;
		
		ChangeAlphaValue(myAlphaValue_1);
		
	}
	
	private void FadeUpStartMenu(){
		
		if(myAlphaValue_1 > 1.0f){
			
			myAlphaValue_1 = 1.0f;
			myViewState = 0;
						
		}
		
		if(Event.current.type == EventType.Repaint)
			myAlphaValue_1 += Time.deltaTime;
		
		ChangeAlphaValue(myAlphaValue_1);
		
	}
	
	
	
	//Calculate the Results
	private void Calculate_The_Results(string aFirstName, string aLastName){
		
		string result = string.Empty;
		
		// Only the first letter decides which name is used: A to M (1 to 13) picks the first name,
		// N to Z (14 to 26) picks the last name. A non-letter scores 0 and also picks the first
		// name.
		if(GetCharValue(aFirstName[0]) < 14){ 
			
			result = aFirstName;
			
		}
		
		if(GetCharValue(aFirstName[0]) > 13){
			
			result = aLastName;
			
		}
		
		// The name is cut to its first four letters, and the last kept letter picks the ending.
		// For example "Pelle Silva" starts with P (16), so "Silva" becomes "Silv", then 'v' gives
		// "Silvldo".
		if(result.Length >= 4){
			
			result = result.Remove(4, (result.Length - 4));
			result = GetAppendedName(result[3], result[0], result);
			// The shirt number comes from the second letter of the finished name, not the input.
			// For "Silvldo" that is 'i', giving 10.
			myResultValue = GetResultNumber(result[1]);
			
		}
		
		// These checks are not chained with else, so they rely on every built name being longer
		// than 3 letters. The shortest is a 2-letter stem plus "das", which is 5.
		if(result.Length == 3){
			
			result = GetAppendedName(result[2], result[0], result);
			myResultValue = GetResultNumber(result[1]);
			
		}
		
		// Names shorter than 2 letters never get here, because StartView rejects them first.
		if(result.Length == 2){
			
			result = GetAppendedName(result[1], result[0], result);
			myResultValue = GetResultNumber(result[1]);
			
		}
		
		myResultName = result;
		
		
 	}
	
	//Retrurns a int depending of what character it is handed
	private int GetCharValue(char aChar){
		
		if(aChar == 'a')
			return 1;
		if(aChar == 'b')
			return 2;
		if(aChar == 'c')
			return 3;
		if(aChar == 'd')
			return 4;
		if(aChar == 'e')
			return 5;
		if(aChar == 'f')
			return 6;
		if(aChar == 'g')
			return 7;
		if(aChar == 'h')
			return 8;
		if(aChar == 'i')
			return 9;
		if(aChar == 'j')
			return 10;
		if(aChar == 'k')
			return 11;
		if(aChar == 'l')
			return 12;
		if(aChar == 'm')
			return 13;
		if(aChar == 'n')
			return 14;
		if(aChar == 'o')
			return 15;
		if(aChar == 'p')
			return 16;
		if(aChar == 'q')
			return 17;
		if(aChar == 'r')
			return 18;
		if(aChar == 's')
			return 19;
		if(aChar == 't')
			return 20;
		if(aChar == 'u')
			return 21;
		if(aChar == 'v')
			return 22;
		if(aChar == 'w')
			return 23;
		if(aChar == 'x')
			return 24;
		if(aChar == 'y')
			return 25;
		if(aChar == 'z')
			return 26;
		
		if(aChar == 'A')
			return 1;
		if(aChar == 'B')
			return 2;
		if(aChar == 'C')
			return 3;
		if(aChar == 'D')
			return 4;
		if(aChar == 'E')
			return 5;
		if(aChar == 'F')
			return 6;
		if(aChar == 'G')
			return 7;
		if(aChar == 'H')
			return 8;
		if(aChar == 'I')
			return 9;
		if(aChar == 'J')
			return 10;
		if(aChar == 'K')
			return 11;
		if(aChar == 'L')
			return 12;
		if(aChar == 'M')
			return 13;
		if(aChar == 'N')
			return 14;
		if(aChar == 'O')
			return 15;
		if(aChar == 'P')
			return 16;
		if(aChar == 'Q')
			return 17;
		if(aChar == 'R')
			return 18;
		if(aChar == 'S')
			return 19;
		if(aChar == 'T')
			return 20;
		if(aChar == 'U')
			return 21;
		if(aChar == 'V')
			return 22;
		if(aChar == 'W')
			return 23;
		if(aChar == 'X')
			return 24;
		if(aChar == 'Y')
			return 25;
		if(aChar == 'Z')
			return 26;
		
		return 0;
		
	}
	
	private string GetAppendedName(char aChar, char aChar2, string aString){
		
		// The star names are checked before the generic endings. They are case-sensitive: the
		// ending letter is lowercase and the first letter is uppercase.
		if(aChar == 'u' && aChar2 == 'L') //Kollar först om stringn eller någon av de appenderade strängarna är med i resulten ifall den är det så ska den ersättas med rätt stjärnan
			return "Zico";
		if(aChar == 'a' && aChar2 == 'R')
			return "Eder";
		if(aChar == 'd' && aChar2 == 'F')
			return "Falcao";
		if(aChar == 'h' && aChar2 == 'R')
			return "Ronaldo";
		if(aChar == 'o' && aChar2 == 'N')
			return "Neymar";
		if(aChar == 'a' && aChar2 == 'R')
			return "Ronaldinho";
		if(aChar == 't' && aChar2 == 'M')
			return "Rivaldo";
		if(aChar == 't' && aChar2 == 'C')
			return "Roberto Carlos";
		
		// Each ending is picked by the last kept letter, in either case. Any other character falls
		// through to "Beta".
		if(aChar == 'a' || aChar == 'A') //Sista bokstaven i namnet
			return  aString + "ildo";
		if(aChar == 'b' || aChar == 'B')
			return  aString + "aldo";
		if(aChar == 'c' || aChar == 'C')
			return  aString + "inho";
		if(aChar == 'd' || aChar == 'D')
			return  aString + "iano";
		if(aChar == 'e' || aChar == 'E')
			return  aString + "da costa";
		if(aChar == 'f' || aChar == 'F')
			return  aString + "ardo";
		if(aChar == 'g' || aChar == 'G')
			return  aString + "cello";
		if(aChar == 'h' || aChar == 'H')
			return  aString + "eta";
		if(aChar == 'i' || aChar == 'I')
			return  aString + "andro Santos";
		if(aChar == 'j' || aChar == 'J')
			return  aString + "iano Santos";
		if(aChar == 'k' || aChar == 'K')
			return  aString + "ezo";
		if(aChar == 'l' || aChar == 'L')
			return  aString + "andro Pau";
		if(aChar == 'm' || aChar == 'M')
			return  aString + "erto";
		if(aChar == 'n' || aChar == 'N')
			return  aString + "isco";
		if(aChar == 'o' || aChar == 'O')
			return  aString + "pecia";
		if(aChar == 'p' || aChar == 'P')
			return  aString + "osto";
		if(aChar == 'q' || aChar == 'Q')
			return  aString + "vosto";
		if(aChar == 'r' || aChar == 'R')
			return  aString + "seral";
		if(aChar == 's' || aChar == 'S')
			return  aString + "lunja";
		if(aChar == 't' || aChar == 'T')
			return  aString + "luiz";
		if(aChar == 'u' || aChar == 'U')
			return  aString + "das";
		if(aChar == 'v' || aChar == 'V')
			return  aString + "ldo";
		if(aChar == 'w' || aChar == 'W')
			return  aString + "ino";
		if(aChar == 'x' || aChar == 'X')
			return  aString + "ito";
		if(aChar == 'y' || aChar == 'Y')
			return  aString + "auro";
		if(aChar == 'z' || aChar == 'Z')
			return  aString + "imo";
		
		return "Beta";
		
	}
	
	
	//Returns the number that the second character in the name represents
	private int GetResultNumber(char aChar){
	
		if(aChar == 'a' || aChar == 'A')
			return 10;
		if(aChar == 'b' || aChar == 'B')
			return 3;
		if(aChar == 'c' || aChar == 'C')
			return 4;
		if(aChar == 'd' || aChar == 'D')
			return 10;
		if(aChar == 'e' || aChar == 'E')
			return 6;
		if(aChar == 'f' || aChar == 'F')
			return 7;
		if(aChar == 'g' || aChar == 'G')
			return 8;
		if(aChar == 'h' || aChar == 'H')
			return 9;
		if(aChar == 'i' || aChar == 'I')
			return 10;
		if(aChar == 'j' || aChar == 'J')
			return 11;
		if(aChar == 'k' || aChar == 'K')
			return 11;
		if(aChar == 'l' || aChar == 'L')
			return 10;
		if(aChar == 'm' || aChar == 'M')
			return 10;
		if(aChar == 'n' || aChar == 'N')
			return 10;
		if(aChar == 'o' || aChar == 'O')
			return 9;
		if(aChar == 'p' || aChar == 'P')
			return 8;
		if(aChar == 'q' || aChar == 'Q')
			return 11;
		if(aChar == 'r' || aChar == 'R')
			return 6;
		if(aChar == 's' || aChar == 'S')
			return 10;
		if(aChar == 't' || aChar == 'T')
			return 4;
		if(aChar == 'u' || aChar == 'U')
			return 5;
		if(aChar == 'v' || aChar == 'V')
			return 10;
		if(aChar == 'w' || aChar == 'W')
			return 8;
		if(aChar == 'x' || aChar == 'X')
			return 9;
		if(aChar == 'y' || aChar == 'Y')
			return 3;
		if(aChar == 'z' || aChar == 'Z')
			return 2;
		return 1;

	}
	
	
	private void ChangeAlphaValue(float aAlphaValue){
			
			GUI.color = new Color(1.0F, 1.0F, 1.0F, aAlphaValue);

	}

	
	
	
	//Metoden för att generera random värde
	private int GetRandomValue(){
		
		// Unity's integer Range excludes the upper bound, so this returns 1 to 8.
		return Random.Range(1, 9);
		
	}
	
	
	
	
	
	
	//Vector_Function för movement
	private Vector2 ScreenPosition_Vector(float aScreenPosX, float aScreenPosY){
		
		float tempMaxWidthSize = 1536.0f;
		float tempMaxHeightSize = 2048.0f;
		
		return new Vector2(aScreenPosX * (Screen.width / tempMaxWidthSize), aScreenPosY * (Screen.height / tempMaxHeightSize));
		
	}
	
	//Function for positioning a sprite relative to screen size
	private Vector2 RotateSpriteOnPosition(float aScreenPosX, float aScreenPosY){
		
		float tempMaxWidthSize = 1536.0f;
		float tempMaxHeightSize = 2048.0f;
		
		return new Vector2(aScreenPosX * (Screen.width / tempMaxWidthSize), aScreenPosY * (Screen.height / tempMaxHeightSize));
		
	}
	
	
	
	//Rect Functions for positioning and scaling sprites and content
	//Returnerar ett exakt värde av positionen som man vill ha relativleatt skärmen
	private Rect ScreenPosition(float aScreenPosX, float aScreenPosY, float aSpriteSizeX, float aSpriteSizeY){
		
		float tempMaxWidthSize = 1536.0f;
		float tempMaxHeightSize = 2048.0f;
		
		Rect tempRect = new Rect();
		tempRect = new Rect(aScreenPosX * (Screen.width / tempMaxWidthSize), aScreenPosY * (Screen.height / tempMaxHeightSize), aSpriteSizeX * (Screen.width / tempMaxWidthSize), aSpriteSizeY * (Screen.height / tempMaxHeightSize));	
		
		return tempRect;
		
	}
	
	private Rect ScreenPositionRectangle(float aScreenPosX, float aScreenPosY, float aSpriteSizeX, float aSpriteSizeY){
		
		float tempMaxWidthSize = 1536.0f;
		float tempMaxHeightSize = 2048.0f;
		
		Rect tempRect = new Rect();
		// Width is scaled by the height ratio, like the height, so buttons keep their shape on
		// screens with a different aspect ratio.
		tempRect = new Rect(aScreenPosX * (Screen.width / tempMaxWidthSize), aScreenPosY * (Screen.height / tempMaxHeightSize), aSpriteSizeX * (Screen.height / tempMaxHeightSize), aSpriteSizeY * (Screen.height / tempMaxHeightSize));	
		
		return tempRect;
		
	}
	
	//Center text in X
	private Rect ScreenPositionCenter(float aScreenPosY, float aSpriteSizeX, float aSpriteSizeY){ //Detta verkar fungera just nu
		
		//Värdet av hur upplösningen ser ut på den metodiska sidan
		float tempMaxWidthSize = 1536.0f;
		float tempMaxHeightSize = 2048.0f;
		
		Rect tempRect = new Rect();
		
		//storleken på texten som ska positioneras alltid ska vara konstant i relation till storleken på höjden
		float tempSizeX = aSpriteSizeX * (Screen.height / tempMaxHeightSize);
		float tempSizeY = aSpriteSizeY * (Screen.height / tempMaxHeightSize);
		
		//Vad centrum av X-axeln är på skärmen
		float tempPosX = (Screen.width / 2) - (tempSizeX / 2);
		
		//Skala positionen på höjden
		float tempPosY = aScreenPosY * (Screen.height / tempMaxHeightSize);
		
		//Positionen för aktuell text
		tempRect = new Rect(tempPosX, tempPosY, tempSizeX, tempSizeY);
		
		return tempRect;
		
	}
	
	//FontSize changers
	//Funktion som perspektiverar fontstorleken relativt upplösningen
	private int FontSize(float aSize){
		
		// Fonts scale with height only. For example, 60 at 2048 becomes 30 on a 1024-pixel-high
		// screen.
		float tempFloatSize = aSize * (Screen.height / 2048.0f); //Calculate the font size
		
		return System.Convert.ToInt32(tempFloatSize);
		
	}
	
	
	
	
	//Funktion för att inkludera rätt samt omvänd hastighet vid movement
	private float MovementSpeed_Height(){
		
		// 1750 reference units per second are scaled to the real screen width. For example, on a
		// 768-wide screen this gives 875.
		float tempFloatMovement = ((Screen.width / 2048.0f) * 1750.0f) ;
		
		return tempFloatMovement;
		
	}
	
	private float MovementSpeed_Width(){
		
		float tempFloatMovement = ((Screen.width / 1536.0f) * 1750.0f);
		
		return tempFloatMovement;
		
	}
	

	
}
