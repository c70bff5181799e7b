/*
 * Localizes the on-screen labels of three scenes into one of four languages, chosen by an integer
 * stored under the PlayerPrefs key "Langauge": 0 English, 1 Portuguese, 2 Spanish and 3
 * Indonesian, as the log lines in LangaugeChanged name them. Start applies the stored language
 * once and, in the "Menu" scene only, finds a Dropdown and sets it to match. LangaugeChanged
 * writes the dropdown's option back to PlayerPrefs and applies it again. ChangeAllText does all
 * the writing: it picks a language block, then a scene group by the active scene name, and assigns
 * only the Text fields of that scene. Earning and score labels take ScoreManager values at the
 * moment of the call, and this class does not refresh them between calls.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each Text field is an Inspector reference. Only the group for the loaded scene has to be
/// assigned, because ChangeAllText touches only that group. A field left unassigned inside that
/// group throws when its text is set.
/// </summary>
public class LanguagesScript : MonoBehaviour {

	// Loading Level
	[Header("Loading Level")]
	public Text LoadingText;
	public Text Opening;
	
	// Profile Menu
	[Header("Profile Menu")]
	public Text Text_Name;						//Name:
	public Text InputPlaceHolder;				// placeholder enter your name
	public Text Text_Gender;					// Gender
	public Text LabelFemale;					// Female
	public Text LabelMale;						// Male
	public Text NextBtn;							// Next Button
	public Text SkipBtn;						// Skip Button
	public Text Null_Text;						// If user Doesnt enter their name or select their gender
	public Text Profile_OkBtn;					// ok button
	
	
	// Main Menu Level
	[Header("Main Menu")]
	public Text Name_Title;						//Welcom Agent
	public Text Pistol_Range;					//Pistol training
	public Text Play_Text;						//play button
	public Text Earning;						//Earning:
	public Text Score;							//Score:
	public Text Rewared_Text;					//You rewared cash
	public Text Earning_Text;					//total earning
	public Text Rewarded_OKText;				//ok button
	
	
	
	// Exit Menu
	[Header("Exit Menu")]
	public Text Quit_Text;						//Quit?
	public Text AreYouSure_Text;				//Are you sure you want to quit?
	public Text Yes;							//Yes
	public Text No;							//No
	/// <summary>
	/// Like the Setting, Levels and Guns pairs, these take the same ScoreManager fields as Earning
	/// and Score: score for the earning text and dollar for the score text.
	/// </summary>
	public Text Exit_Earning_text;
	public Text Exit_Score_text;
	
	// Setting Menu
	[Header("Setting Menu")]
	public Text GameMusic;						//Game Music
	public Text SoundEffect;					//Sound Effect
	public Text Sensitivity;					//Sensitivity
	public Text Langauge;						//Language
	public Text RateUS;							//Rate Us
	public Text OK;							//Ok button
	public Text Setting_Earning;
	public Text Setting_Score;
	
	// MainMenu Loading
	[Header("MainMenu Loading")]
	public Text MainMenu_LoadingText;
	public Text MainMenu_Opening;
	
	// Levels Menu
	[Header("Levels Menu")]
	public Text L1;								//Target
	public Text L2;								//Bulleye
	public Text L3;								//Bottle
	public Text L4;								//Target
	public Text L5;								//Target
	public Text BL1_Text1;						//Level B1
	public Text BL1_Text2;						//Bonus B1
	public Text L6;								//Bulleye
	public Text L7;								//Bottle
	public Text L8;								//Bulleye
	public Text L9;								//Bulleye
	public Text L10;							//Bulleye
	public Text BL2_Text1;						//Level B2	
	public Text BL2_Text2;						//Bonus B2
	public Text L11;							//Bottle
	public Text L12;							//Bottle
	public Text L13;							//Bottle
	public Text L14;							//Bottle
	public Text L15;							//Bottle
	public Text BL3_Text1;						//Level B3
	public Text BL3_Text2;						//Bonus B3
	
	/// <summary>
	/// Each locked entry has two texts. The _1 text holds a short name word. The _2 text holds a
	/// reward string whose number is identical in every language; for example, Lock_L4_2 is
	/// "REAWARD :100" in English and "premio :100" in Spanish. The bonus locks get a bonus word and
	/// a level word instead.
	/// </summary>
	public Text Lock_L2_1;						//Text_1 for Lock_L2
	public Text Lock_L2_2;						//Text_2 for Lock_L2
	
	public Text Lock_L3_1;						//Text_1 for Lock_L3
	public Text Lock_L3_2;
	
	public Text Lock_L4_1;						//Text_1 for Lock_L4
	public Text Lock_L4_2;
	
	public Text Lock_L5_1;						//Text_1 for Lock_L5
	public Text Lock_L5_2;
	
	public Text Lock_BL1_1;						//Text_1 for Lock_BL1
	public Text Lock_BL1_2;
	
	public Text Lock_L6_1;						//Text_1 for Lock_L6
	public Text Lock_L6_2;
	
	public Text Lock_L7_1;						//Text_1 for Lock_L7
	public Text Lock_L7_2;
	
	public Text Lock_L8_1;						//Text_1 for Lock_L8
	public Text Lock_L8_2;
	
	public Text Lock_L9_1;						//Text_1 for Lock_L9
	public Text Lock_L9_2;
	
	public Text Lock_L10_1;						//Text_1 for Lock_L10
	public Text Lock_L10_2;
	
	public Text Lock_BL2_1;						//Text_1 for Lock_BL2
	public Text Lock_BL2_2;
	
	public Text Lock_L11_1;						//Text_1 for Lock_L11
	public Text Lock_L11_2;
	
	public Text Lock_L12_1;						//Text_1 for Lock_L12
	public Text Lock_L12_2;
	
	public Text Lock_L13_1;						//Text_1 for Lock_L13
	public Text Lock_L13_2;
	
	public Text Lock_L14_1;						//Text_1 for Lock_L14
	public Text Lock_L14_2;
	
	public Text Lock_L15_1;						//Text_1 for Lock_L15
	public Text Lock_L15_2;
	
	public Text Lock_BL3_1;						//Text_1 for Lock_BL3
	public Text Lock_BL3_2;
	
	/// <summary>
	/// The back label and the earning/score pair of the levels screen; all three are set in the
	/// "Menu" branch.
	/// </summary>
	public Text Levels_Back;
	public Text Levels_Earning;
	public Text Levels_Score;
	
	
	// Guns Level
	[Header("Guns Level")]
	public Text Guns_Loading;					//Loading Text
	public Text Guns_Back;						//Back
	public Text Guns_Text;						//Guns
	
	/// <summary>
	/// Gun1 has only stat labels and a start label. Gun2 and Gun3 add buy, not-enough-cash and
	/// purchased messages with their OK buttons, and every language writes identical strings to the
	/// two of them.
	/// </summary>
	public Text Gun1_ACCURACY;					//ACCURACY
	public Text Gun1_DAMAGE;					//DAMAGE
	public Text Gun1_RELOAD;					//RELOAD
	public Text Gun1_FIRERATE;					//FIRE RATE
	public Text Gun1_CLIPSIZE;					//CLIP SIZE
	public Text Gun1_Start;						//START
	
	public Text Gun2_ACCURACY;					//ACCURACY
	public Text Gun2_DAMAGE;					//DAMAGE
	public Text Gun2_RELOAD;					//RELOAD
	public Text Gun2_FIRERATE;					//FIRE RATE
	public Text Gun2_CLIPSIZE;					//CLIP SIZE
	public Text Gun2_Buy;						//Buy
	public Text Gun2_NotCash;					//You don't have enough earning
	public Text Gun2_NotCash_OK;
	public Text Gun2_Purchased;					//Congratulations
	public Text Gun2_Purchased_OK;
	public Text Gun2_Start;						//Start
	
	public Text Gun3_ACCURACY;					//ACCURACY
	public Text Gun3_DAMAGE;					//DAMAGE
	public Text Gun3_RELOAD;					//RELOAD
	public Text Gun3_FIRERATE;					//FIRE RATE
	public Text Gun3_CLIPSIZE;					//CLIP SIZE
	public Text Gun3_Buy;						//Buy
	public Text Gun3_NotCash;					//You don't have enough earning
	public Text Gun3_NotCash_OK;
	public Text Gun3_Purchased;					//Congratulations
	public Text Gun3_Purchased_OK;
	public Text Gun3_Start;						//Start
	
	public Text Guns_Earning_text;
	public Text Guns_Score_text;
	
	/// <summary>
	/// Hidden from the Inspector: Start looks it up in the "Menu" scene before it syncs it, and
	/// LangaugeChanged reads it from there without a null check.
	/// </summary>
	[HideInInspector]
	public Dropdown LanguageDropDown;
	
	
	/// <summary>
	/// Runs once when the component starts. It relabels the scene from the stored language, then
	/// brings the dropdown into line with that language.
	/// </summary>
	void Start () 
	{
	
		// Labels are applied before the dropdown lookup, so the scene text is already set even if
		// the lookup below throws.
		ChangeAllText ();
		
		// Only the "Menu" scene looks up the dropdown. In "Loading" and "Guns", LanguageDropDown
		// stays unset, and calling LangaugeChanged there would throw.
		if (Application.loadedLevelName == "Menu") 
		{
			// FindObjectOfType returns the first active Dropdown it finds, so the menu scene
			// should hold a single active one. If none exists it returns null, and the assignments
			// below would throw.
			LanguageDropDown = FindObjectOfType (typeof(Dropdown)) as Dropdown;
			// PlayerPrefs.GetInt returns 0 for a missing key, so a first run selects option 0. A
			// stored value outside 0–3 leaves the dropdown at its Inspector value. Assigning
			// Dropdown.value raises onValueChanged when the value differs, so any listener
			// attached to that event also runs here.
			if (PlayerPrefs.GetInt ("Langauge") == 0) 
			{
				LanguageDropDown.value = 0;
			} 
			else if (PlayerPrefs.GetInt ("Langauge") == 1) 
			{		
				LanguageDropDown.value = 1;
			} 
			else if (PlayerPrefs.GetInt ("Langauge") == 2) 
			{
				LanguageDropDown.value = 2;
			}
			else if (PlayerPrefs.GetInt ("Langauge") == 3) 
			{
				LanguageDropDown.value = 3;
			}
		}
		
	}
	
	
	/// <summary>
	/// Empty: nothing on this component is refreshed per frame.
	/// </summary>
	void Update () 
	{
	
	}
	
	
	/// <summary>
	/// Reads the dropdown's current option, saves it under "Langauge" and relabels the scene.
	/// Options 0–3 map to the four blocks in ChangeAllText, and any other index is ignored without
	/// saving. For example, choosing option 2 stores 2, and ChangeAllText then takes its Spanish
	/// block.
	/// </summary>
	public void LangaugeChanged()
	{
		
		// The tests compare the option index, not its caption, so reordering the dropdown's
		// options changes which language each entry selects.
		if (LanguageDropDown.value == 0) 
		{
			
			Debug.Log("English");		
			
			// The write must come before ChangeAllText, which reads the language back from
			// PlayerPrefs rather than taking it as an argument.
			PlayerPrefs.SetInt("Langauge", 0);
			ChangeAllText ();
		}
		else if (LanguageDropDown.value == 1) 
		{
			
			Debug.Log("Portuguese");
			
			PlayerPrefs.SetInt("Langauge", 1);
			ChangeAllText ();
		}
		else if (LanguageDropDown.value == 2) 
		{
			Debug.Log("Spanish");
			PlayerPrefs.SetInt("Langauge", 2);
			ChangeAllText ();	
		}
		else if (LanguageDropDown.value == 3) 
		{
			Debug.Log("Indonesian");
			PlayerPrefs.SetInt("Langauge", 3);
			ChangeAllText ();	
		}
		
	}
	
	/// <summary>
	/// Relabels the active scene in the stored language. Each of the four separate if blocks reads
	/// the stored value afresh, and nothing in between changes it, so at most one block matches.
	/// Inside the matching block, the scene name selects which group of fields is written. A
	/// language outside 0–3, or a scene other than "Loading", "Menu" or "Guns", writes nothing and
	/// leaves the Inspector text in place.
	/// </summary>
	private void ChangeAllText()
	{
		
		// English block (0), which is also what a first run gets, since a missing key reads as 0.
		if (PlayerPrefs.GetInt ("Langauge") == 0) 
		{
			// Application.loadedLevelName is the name of the active scene, and the comparison is
			// an exact, case-sensitive string match.
			if (Application.loadedLevelName == "Loading") 
			{
				LoadingText.text = "Loading...";
				Opening.text = "Opening...";
			}
			else if (Application.loadedLevelName == "Menu") 
			{
				MainMenu_LoadingText.text = "Loading...";
				MainMenu_Opening.text = "Opening...";
				
				Text_Name.text = "NAME:";
				InputPlaceHolder.text = "Enter your name...";
				Text_Gender.text = "GENDER:";
				LabelFemale.text = "Female";
				LabelMale.text = "Male";
				NextBtn.text = "NEXT";
				SkipBtn.text = "SKIP";
				Null_Text.text = "PLEASE ENTER YOUR NAME AND SELECT YOUR GENDER, YOU CAN ALSO SKIP THIS IF YOU DO NOT LIKE TO ENTER YOUR NAME. THANKS";
				Profile_OkBtn.text = "OK";
				
				
				// The saved "UserName" is appended after the greeting's trailing space; for
				// example, a stored name "K7" gives "Welcome Agent K7".
				Name_Title.text = "Welcome Agent " + PlayerPrefs.GetString("UserName");
				Pistol_Range.text = "PISTOL TRAINING RANGE";
				Play_Text.text = "PLAY";
				// Earning labels put ScoreManager.score behind a "$", and score labels use
				// ScoreManager.dollar. With score 250 and dollar 40, these read "Total Earning:
				// $250" and "Scores: 40". The same pairing repeats for the exit, settings, levels
				// and guns labels in every language.
				Earning.text = "Total Earning: " + "$" + ScoreManager.score;
				Score.text = "Scores: " + ScoreManager.dollar;
				Rewared_Text.text = "Rewarded Cash :";
				Earning_Text.text = "Total Earning :";
				Rewarded_OKText.text = "OK";
				
				Quit_Text.text = "QUIT ?";
				AreYouSure_Text.text = "ARE YOU SURE YOU WANT TO QUIT ?";
				Yes.text = "YES";
				No.text = "NO";
				Exit_Earning_text.text = "Total Earning: " + "$" + ScoreManager.score;
				Exit_Score_text.text = "Scores: " + ScoreManager.dollar;
				
				GameMusic.text = "GAME MUSIC";
				SoundEffect.text = "SOUND EFFECTS";
				Sensitivity.text = "SENSITIVITY";
				Langauge.text = "LANGUAGES";
				RateUS.text = "RATE US";
				OK.text = "OK";	
				Setting_Earning.text = "Total Earning: " + "$" + ScoreManager.score;
				Setting_Score.text = "Scores: " + ScoreManager.dollar;
				
				// Level names and bonus pairs for the level list; the same 21 fields are assigned
				// in all four blocks.
				L1.text = "TARGET";
				L2.text = "BULLEYE";
				L3.text = "BOTTLE";
				L4.text = "TARGET";
				L5.text = "TARGET";
				BL1_Text1.text = "Level";
				BL1_Text2.text = "BONUS";
				L6.text = "BULLEYE";
				L7.text = "BOTTLE";
				L8.text = "BULLEYE";
				L9.text = "BULLEYE";
				L10.text = "BULLEYE";
				BL2_Text1.text = "Level";
				BL2_Text2.text = "BONUS";
				L11.text = "BOTTLE";
				L12.text = "BOTTLE";
				L13.text = "BOTTLE";
				L14.text = "BOTTLE";
				L15.text = "BOTTLE";
				BL3_Text1.text = "Level";
				BL3_Text2.text = "BONUS";
				
				// The reward numbers for L2 to L15 (50, 56, 100, 200, 200, 160, 128, 128, 250, 48,
				// 48, 64, 64, 112) are literals repeated in each language block, so changing a
				// reward means editing all four blocks.
				Lock_L2_1.text = "BULLEYE";
				Lock_L2_2.text = "REAWARD :50";
				
				Lock_L3_1.text = "BOTTLE";
				Lock_L3_2.text = "REAWARD :56";
				
				Lock_L4_1.text = "TARGET";
				Lock_L4_2.text = "REAWARD :100";
				
				Lock_L5_1.text = "TARGET";
				Lock_L5_2.text = "REAWARD :200";
				
				Lock_BL1_1.text = "BONUS";
				Lock_BL1_2.text = "LEVEL";
				
				Lock_L6_1.text = "BOTTLE";
				Lock_L6_2.text = "REAWARD :200";
				
				Lock_L7_1.text = "BOTTLE";
				Lock_L7_2.text = "REAWARD :160";
				
				Lock_L8_1.text = "BULLEYE";
				Lock_L8_2.text = "REAWARD :128";
				
				Lock_L9_1.text = "BULLEYE";
				Lock_L9_2.text = "REAWARD :128";
				
				Lock_L10_1.text = "BULLEYE";
				Lock_L10_2.text = "REAWARD :250";
				
				Lock_BL2_1.text = "BONUS";
				Lock_BL2_2.text = "LEVEL";
				
				Lock_L11_1.text = "BOTTLE";
				Lock_L11_2.text = "REAWARD :48";
				
				Lock_L12_1.text = "BOTTLE";
				Lock_L12_2.text = "REAWARD :48";
				
				Lock_L13_1.text = "BOTTLE";
				Lock_L13_2.text = "REAWARD :64";
				
				Lock_L14_1.text = "BOTTLE";
				Lock_L14_2.text = "REAWARD :64";
				
				Lock_L15_1.text = "BOTTLE";
				Lock_L15_2.text = "REAWARD :112";
				
				Lock_BL3_1.text = "BONUS";
				Lock_BL3_2.text = "LEVEL";
				
				Levels_Back.text = "BACK";
				Levels_Earning.text = "Total Earning: " + "$" + ScoreManager.score;
				Levels_Score.text = "Scores: " + ScoreManager.dollar;
				
			}
			else if (Application.loadedLevelName == "Guns") 
			{
				
				// In the Guns scene only these fields are touched, so the Menu and Loading fields
				// may stay unassigned there.
				Guns_Loading.text = "Loading...";
				Guns_Back.text = "BACK";
				Guns_Text.text = "GUNS";
				
				Gun1_ACCURACY.text = "ACCURACY";
				Gun1_DAMAGE.text = "DAMAGE";
				Gun1_RELOAD.text = "RELOAD";
				Gun1_FIRERATE.text = "FIRE RATE";
				Gun1_CLIPSIZE.text = "CLIP SIZE";
				Gun1_Start.text = "START";
				
				Gun2_ACCURACY.text = "ACCURACY";
				Gun2_DAMAGE.text = "DAMAGE";
				Gun2_RELOAD.text = "RELOAD";
				Gun2_FIRERATE.text = "FIRE RATE";
				Gun2_CLIPSIZE.text = "CLIP SIZE";
				Gun2_Buy.text = "BUY";
				Gun2_NotCash.text = "You don't have enough earning";
				Gun2_NotCash_OK.text = "OK";
				Gun2_Purchased.text = "Congratulations you have new gun";
				Gun2_Purchased_OK.text = "OK";
				Gun2_Start.text = "START";
				
				Gun3_ACCURACY.text = "ACCURACY";
				Gun3_DAMAGE.text = "DAMAGE";
				Gun3_RELOAD.text = "RELOAD";
				Gun3_FIRERATE.text = "FIRE RATE";
				Gun3_CLIPSIZE.text = "CLIP SIZE";
				Gun3_Buy.text = "BUY";
				Gun3_NotCash.text = "You don't have enough earning";
				Gun3_NotCash_OK.text = "OK";
				Gun3_Purchased.text = "Congratulations you have new gun";
				Gun3_Purchased_OK.text = "OK";
				Gun3_Start.text = "START";
				
				// The Guns screen's earning/score pair, built from the same ScoreManager fields as
				// the menu labels.
				Guns_Earning_text.text = "Total Earning: " + "$" + ScoreManager.score;
				Guns_Score_text.text = "Scores: " + ScoreManager.dollar;
				
			}
			
		}
		

		// Portuguese block (1). It assigns the same fields as the English block, one for one, so a
		// field added to one block must be added to all four or it keeps its old text in the other
		// languages.
		if (PlayerPrefs.GetInt ("Langauge") == 1) 
		{
			// Same three scene names as the English block; the order of the tests does not matter,
			// since a scene has only one name.
			if (Application.loadedLevelName == "Loading") 
			{
				LoadingText.text = "Carregando...";
				Opening.text = "Abertura...";
			}
			else if (Application.loadedLevelName == "Menu") 
			{
				MainMenu_LoadingText.text = "Carregando...";
				MainMenu_Opening.text = "Abertura...";
				
				Text_Name.text = "NOME:";
				InputPlaceHolder.text = "Digite seu nome ...";
				Text_Gender.text = "GÊNERO:";
				LabelFemale.text = "Fêmea";
				LabelMale.text = "Masculino";
				NextBtn.text = "PRÓXIMO";
				SkipBtn.text = "pular";
				Null_Text.text = "Digite seu nome e selecione o seu sexo, você também pode PULE ESTA SE VOCÊ NÃO GOSTA para inserir seu nome. OBRIGADO";
				Profile_OkBtn.text = "Está bem";
				
				
				// The saved name follows the greeting phrase, as in English.
				Name_Title.text = "agente de boas-vindas " + PlayerPrefs.GetString("UserName");
				Pistol_Range.text = "PISTOLA escala de treinamento";
				Play_Text.text = "TOQUE";
				Earning.text = "Gnhando: " + "$" + ScoreManager.score;
				Score.text = "pontuações: " + ScoreManager.dollar;
				Rewared_Text.text = "Dinheiro recompensado :";
				Earning_Text.text = "Ganhando Total :";
				Rewarded_OKText.text = "Está bem";
				
				Quit_Text.text = "SAIR?";
				AreYouSure_Text.text = "VOCÊ TEM CERTEZA QUE QUER SAIR ?";
				Yes.text = "SIM";
				No.text = "NÃO";
				Exit_Earning_text.text = "Ganhando Total: " + "$" + ScoreManager.score;
				Exit_Score_text.text = "Ponto: " + ScoreManager.dollar;
				
				GameMusic.text = "GAME MUSIC";
				SoundEffect.text = "EFEITOS SONOROS";
				Sensitivity.text = "SENSIBILIDADE";
				Langauge.text = "IDIOMAS";
				RateUS.text = "NOS AVALIE";
				OK.text = "Está bem";
				Setting_Earning.text = "Ganhando Total: " + "$" + ScoreManager.score;
				Setting_Score.text = "Ponto: " + ScoreManager.dollar;
				
				L1.text = "ALVO";
				L2.text = "BULLEYE";
				L3.text = "GARRAFA";
				L4.text = "ALVO";
				L5.text = "ALVO";
				BL1_Text1.text = "Nível";
				BL1_Text2.text = "BÔNUS";
				L6.text = "BULLEYE";
				L7.text = "GARRAFA";
				L8.text = "BULLEYE";
				L9.text = "BULLEYE";
				L10.text = "BULLEYE";
				BL2_Text1.text = "Nível";
				BL2_Text2.text = "BÔNUS";
				L11.text = "GARRAFA";
				L12.text = "GARRAFA";
				L13.text = "GARRAFA";
				L14.text = "GARRAFA";
				L15.text = "GARRAFA";
				BL3_Text1.text = "Nível";
				BL3_Text2.text = "BÔNUS";
				
				Lock_L2_1.text = "BULLEYE";
				Lock_L2_2.text = "prêmio :50";
				
				Lock_L3_1.text = "GARRAFA";
				Lock_L3_2.text = "prêmio :56";
				
				Lock_L4_1.text = "ALVO";
				Lock_L4_2.text = "prêmio :100";
				
				Lock_L5_1.text = "ALVO";
				Lock_L5_2.text = "prêmio :200";
				
				Lock_BL1_1.text = "BÔNUS";
				Lock_BL1_2.text = "Nível";
				
				Lock_L6_1.text = "GARRAFA";
				Lock_L6_2.text = "prêmio :200";
				
				Lock_L7_1.text = "GARRAFA";
				Lock_L7_2.text = "prêmio :160";
				
				Lock_L8_1.text = "BULLEYE";
				Lock_L8_2.text = "prêmio :128";
				
				Lock_L9_1.text = "BULLEYE";
				Lock_L9_2.text = "prêmio :128";
				
				Lock_L10_1.text = "BULLEYE";
				Lock_L10_2.text = "prêmio :250";
				
				Lock_BL2_1.text = "BÔNUS";
				Lock_BL2_2.text = "Nível";
				
				Lock_L11_1.text = "GARRAFA";
				Lock_L11_2.text = "prêmio :48";
				
				Lock_L12_1.text = "GARRAFA";
				Lock_L12_2.text = "prêmio :48";
				
				Lock_L13_1.text = "GARRAFA";
				Lock_L13_2.text = "prêmio :64";
				
				Lock_L14_1.text = "GARRAFA";
				Lock_L14_2.text = "prêmio :64";
				
				Lock_L15_1.text = "GARRAFA";
				Lock_L15_2.text = "prêmio :112";
				
				Lock_BL3_1.text = "BÔNUS";
				Lock_BL3_2.text = "Nível";
				
				Levels_Back.text = "COSTAS";
				Levels_Earning.text = "Ganhando Total: " + "$" + ScoreManager.score;
				Levels_Score.text = "Ponto: " + ScoreManager.dollar;
				
			}
			else if (Application.loadedLevelName == "Guns") 
			{
				
				Guns_Loading.text = "Carregando...";
				Guns_Back.text = "COSTAS";
				Guns_Text.text = "ARMAS";
				
				Gun1_ACCURACY.text = "PRECISÃO";
				Gun1_DAMAGE.text = "DANIFICAR";
				Gun1_RELOAD.text = "RECARREGAR";
				Gun1_FIRERATE.text = "TAXA DE INCÊNDIO";
				Gun1_CLIPSIZE.text = "TAMANHO CLIP";
				Gun1_Start.text = "COMEÇAR";
				
				Gun2_ACCURACY.text = "PRECISÃO";
				Gun2_DAMAGE.text = "DANIFICAR";
				Gun2_RELOAD.text = "RECARREGAR";
				Gun2_FIRERATE.text = "TAXA DE INCÊNDIO";
				Gun2_CLIPSIZE.text = "TAMANHO CLIP";
				Gun2_Buy.text = "COMPRAR";
				Gun2_NotCash.text = "Você não tem de ganhar o suficiente";
				Gun2_NotCash_OK.text = "Está bem";
				Gun2_Purchased.text = "Parabéns você tem nova arma";
				Gun2_Purchased_OK.text = "Está bem";
				Gun2_Start.text = "COMEÇAR";
				
				Gun3_ACCURACY.text = "PRECISÃO";
				Gun3_DAMAGE.text = "DANIFICAR";
				Gun3_RELOAD.text = "RECARREGAR";
				Gun3_FIRERATE.text = "TAXA DE INCÊNDIO";
				Gun3_CLIPSIZE.text = "TAMANHO CLIP";
				Gun3_Buy.text = "COMPRAR";
				Gun3_NotCash.text = "Você não tem de ganhar o suficiente";
				Gun3_NotCash_OK.text = "Está bem";
				Gun3_Purchased.text = "Parabéns você tem nova arma";
				Gun3_Purchased_OK.text = "Está bem";
				Gun3_Start.text = "COMEÇAR";
				
				Guns_Earning_text.text = "Ganhando Total: " + "$" + ScoreManager.score;
				Guns_Score_text.text = "Ponto: " + ScoreManager.dollar;
				
			}
			
		}
		
		
		
		// Spanish block (2), with the same field set and order as the other blocks.
		if (PlayerPrefs.GetInt ("Langauge") == 2) 
		{
			if (Application.loadedLevelName == "Loading") 
			{
				LoadingText.text = "Cargando...";
				Opening.text = "Apertura...";
			}
			else if (Application.loadedLevelName == "Menu") 
			{
				MainMenu_LoadingText.text = "Cargando...";
				MainMenu_Opening.text = "Apertura...";
				
				Text_Name.text = "NOMBRE:";
				InputPlaceHolder.text = "Introduzca su nombre...";
				Text_Gender.text = "GÉNERO:";
				LabelFemale.text = "Hembra";
				LabelMale.text = "Masculino";
				NextBtn.text = "SIGUIENTE";
				SkipBtn.text = "OMITIR";
				Null_Text.text = "Por favor introduzca su nombre y seleccione su sexo, también puede llene esto si no les gusta Introduzca su nombre. GRACIAS";
				Profile_OkBtn.text = "DE ACUERDO";
				
				
				Name_Title.text = "Agente de bienvenida " + PlayerPrefs.GetString("UserName");
				Pistol_Range.text = "PISTOLA GAMA DE FORMACIÓN";
				Play_Text.text = "JUGAR";
				Earning.text = "Ingresos: " + "$" + ScoreManager.score;
				Score.text = "Puntuaciones: " + ScoreManager.dollar;
				Rewared_Text.text = "recompensado :";
				Earning_Text.text = "Ganancia Total :";
				Rewarded_OKText.text = "DE ACUERDO";
				
				Quit_Text.text = "DEJAR ?";
				AreYouSure_Text.text = "SEGURO QUE QUIERES SALIR ?";
				Yes.text = "SÍ";
				No.text = "NO";
				Exit_Earning_text.text = "Ganancia Total: " + "$" + ScoreManager.score;
				Exit_Score_text.text = "Puntuación: " + ScoreManager.dollar;
				
				GameMusic.text = "MÚSICA JUEGOS";
				SoundEffect.text = "EFECTOS DE SONIDO";
				Sensitivity.text = "SENSIBILIDAD";
				Langauge.text = "IDIOMAS";
				RateUS.text = "TASA DE EE.UU.";
				OK.text = "DE ACUERDO";
				Setting_Earning.text = "Ganancia Total: " + "$" + ScoreManager.score;
				Setting_Score.text = "Puntuación: " + ScoreManager.dollar;	
				
				L1.text = "OBJETIVO";
				L2.text = "DIANA";
				L3.text = "BOTELLA";
				L4.text = "OBJETIVO";
				L5.text = "OBJETIVO";
				BL1_Text1.text = "Nivel";
				BL1_Text2.text = "PRIMA";
				L6.text = "DIANA";
				L7.text = "BOTELLA";
				L8.text = "DIANA";
				L9.text = "DIANA";
				L10.text = "DIANA";
				BL2_Text1.text = "Nivel";
				BL2_Text2.text = "PRIMA";
				L11.text = "BOTELLA";
				L12.text = "BOTELLA";
				L13.text = "BOTELLA";
				L14.text = "BOTELLA";
				L15.text = "BOTELLA";
				BL3_Text1.text = "Nivel";
				BL3_Text2.text = "PRIMA";
				
				
				
				// Reward numbers match the English block exactly; only the word before the colon
				// differs.
				Lock_L2_1.text = "DIANA";
				Lock_L2_2.text = "premio :50";
				
				Lock_L3_1.text = "BOTELLA";
				Lock_L3_2.text = "premio :56";
				
				Lock_L4_1.text = "OBJETIVO";
				Lock_L4_2.text = "premio :100";
				
				Lock_L5_1.text = "OBJETIVO";
				Lock_L5_2.text = "premio :200";
				
				Lock_BL1_1.text = "PRIMA";
				Lock_BL1_2.text = "Nivel";
				
				Lock_L6_1.text = "BOTELLA";
				Lock_L6_2.text = "premio :200";
				
				Lock_L7_1.text = "BOTELLA";
				Lock_L7_2.text = "premio :160";
				
				Lock_L8_1.text = "DIANA";
				Lock_L8_2.text = "premio :128";
				
				Lock_L9_1.text = "DIANA";
				Lock_L9_2.text = "premio :128";
				
				Lock_L10_1.text = "DIANA";
				Lock_L10_2.text = "premio :250";
				
				Lock_BL2_1.text = "PRIMA";
				Lock_BL2_2.text = "Nivel";
				
				Lock_L11_1.text = "BOTELLA";
				Lock_L11_2.text = "premio :48";
				
				Lock_L12_1.text = "BOTELLA";
				Lock_L12_2.text = "premio :48";
				
				Lock_L13_1.text = "BOTELLA";
				Lock_L13_2.text = "premio :64";
				
				Lock_L14_1.text = "BOTELLA";
				Lock_L14_2.text = "premio :64";
				
				Lock_L15_1.text = "BOTELLA";
				Lock_L15_2.text = "premio :112";
				
				Lock_BL3_1.text = "PRIMA";
				Lock_BL3_2.text = "Nivel";
				
				Levels_Back.text = "ESPALDA";
				Levels_Earning.text = "Ganancia Total: " + "$" + ScoreManager.score;
				Levels_Score.text = "Puntuación: " + ScoreManager.dollar;
				
			}
			else if (Application.loadedLevelName == "Guns") 
			{
				
				Guns_Loading.text = "Cargando...";
				Guns_Back.text = "ESPALDA";
				Guns_Text.text = "ARMAS";
				
				Gun1_ACCURACY.text = "EXACTITUD";
				Gun1_DAMAGE.text = "DAÑAR";
				Gun1_RELOAD.text = "RECARGAR";
				Gun1_FIRERATE.text = "VELOCIDAD DE FUEGO";
				Gun1_CLIPSIZE.text = "TAMAÑO CLIP";
				Gun1_Start.text = "COMIENZO";
				
				Gun2_ACCURACY.text = "EXACTITUD";
				Gun2_DAMAGE.text = "DAÑAR";
				Gun2_RELOAD.text = "RECARGAR";
				Gun2_FIRERATE.text = "VELOCIDAD DE FUEGO";
				Gun2_CLIPSIZE.text = "TAMAÑO CLIP";
				Gun2_Buy.text = "COMPRAR";
				Gun2_NotCash.text = "Usted no tiene suficiente ganancia";
				Gun2_NotCash_OK.text = "DE ACUERDO";
				Gun2_Purchased.text = "Felicitaciones que tienen una nueva arma";
				Gun2_Purchased_OK.text = "DE ACUERDO";
				Gun2_Start.text = "COMIENZO";
				
				Gun3_ACCURACY.text = "EXACTITUD";
				Gun3_DAMAGE.text = "DAÑAR";
				Gun3_RELOAD.text = "RECARGAR";
				Gun3_FIRERATE.text = "VELOCIDAD DE FUEGO";
				Gun3_CLIPSIZE.text = "TAMAÑO CLIP";
				Gun3_Buy.text = "COMPRAR";
				Gun3_NotCash.text = "Usted no tiene suficiente ganancia";
				Gun3_NotCash_OK.text = "DE ACUERDO";
				Gun3_Purchased.text = "Felicitaciones que tienen una nueva arma";
				Gun3_Purchased_OK.text = "DE ACUERDO";
				Gun3_Start.text = "COMIENZO";
				
				Guns_Earning_text.text = "Ganancia Total: " + "$" + ScoreManager.score;
				Guns_Score_text.text = "Puntuación: " + ScoreManager.dollar;
				
			}
			
		}


		// Indonesian block (3), the last value LangaugeChanged can store.
		if (PlayerPrefs.GetInt ("Langauge") == 3) 
		{
			if (Application.loadedLevelName == "Loading") 
			{
				LoadingText.text = "Pemuatan...";
				Opening.text = "bukaan...";
			}
			else if (Application.loadedLevelName == "Menu") 
			{
				MainMenu_LoadingText.text = "Pemuatan...";
				MainMenu_Opening.text = "bukaan...";

				Text_Name.text = "NAMA:";
				InputPlaceHolder.text = "Masukkan nama Anda...";
				Text_Gender.text = "kelamin:";
				LabelFemale.text = "Wanita";
				LabelMale.text = "Pria";
				NextBtn.text = "depan";
				SkipBtn.text = "bolos";
				Null_Text.text = "MASUKKAN NAMA DAN PILIH GENDER ANDA, ANDA JUGA BISA SKIP INI JIKA ANDA TIDAK INGIN ENTER NAMA ANDA. TERIMA KASIH";
				Profile_OkBtn.text = "baik";
				
				
				Name_Title.text = "SELAMAT DATANG " + PlayerPrefs.GetString("UserName");
				Pistol_Range.text = "PISTOL PELATIHAN JARAK";
				Play_Text.text = "BERMAIN";
				Earning.text = "Total produktif: " + "$" + ScoreManager.score;
				Score.text = "skor: " + ScoreManager.dollar;
				Rewared_Text.text = "dihargai Kas :";
				Earning_Text.text = "Total produktif :";
				Rewarded_OKText.text = "baik";
				
				Quit_Text.text = "lepas ?";
				AreYouSure_Text.text = "APAKAH ANDA YAKIN ANDA INGIN BERHENTI?";
				Yes.text = "ya";
				No.text = "TIDAK";
				Exit_Earning_text.text = "Total produktif: " + "$" + ScoreManager.score;
				Exit_Score_text.text = "skor: " + ScoreManager.dollar;
				
				GameMusic.text = "PERTANDINGAN MUSIK";
				SoundEffect.text = "EFEK SUARA";
				Sensitivity.text = "KEPEKAAN";
				Langauge.text = "BAHASA";
				RateUS.text = "RATE US";
				OK.text = "baik";
				Setting_Earning.text = "Total produktif: " + "$" + ScoreManager.score;
				Setting_Score.text = "skor: " + ScoreManager.dollar;
				
				// This block uses one word for both the target and bulls-eye entries, so L1 and L2
				// show identical names.
				L1.text = "lesan";
				L2.text = "lesan";
				L3.text = "BOTOL";
				L4.text = "lesan";
				L5.text = "lesan";
				BL1_Text1.text = "kadar";
				BL1_Text2.text = "premi";
				L6.text = "lesan";
				L7.text = "BOTOL";
				L8.text = "lesan";
				L9.text = "lesan";
				L10.text = "lesan";
				BL2_Text1.text = "kadar";
				BL2_Text2.text = "premi";
				L11.text = "BOTOL";
				L12.text = "BOTOL";
				L13.text = "BOTOL";
				L14.text = "BOTOL";
				L15.text = "BOTOL";
				BL3_Text1.text = "kadar";
				BL3_Text2.text = "premi";
				
				Lock_L2_1.text = "lesan";
				Lock_L2_2.text = "hadiah :50";
				
				Lock_L3_1.text = "BOTOL";
				Lock_L3_2.text = "hadiah :56";
				
				Lock_L4_1.text = "lesan";
				Lock_L4_2.text = "hadiah :100";
				
				Lock_L5_1.text = "lesan";
				Lock_L5_2.text = "hadiah :200";
				
				Lock_BL1_1.text = "premi";
				Lock_BL1_2.text = "kadar";
				
				Lock_L6_1.text = "BOTOL";
				Lock_L6_2.text = "hadiah :200";
				
				Lock_L7_1.text = "BOTOL";
				Lock_L7_2.text = "hadiah :160";
				
				Lock_L8_1.text = "lesan";
				Lock_L8_2.text = "hadiah :128";
				
				Lock_L9_1.text = "lesan";
				Lock_L9_2.text = "hadiah :128";
				
				Lock_L10_1.text = "lesan";
				Lock_L10_2.text = "hadiah :250";
				
				Lock_BL2_1.text = "premi";
				Lock_BL2_2.text = "kadar";
				
				Lock_L11_1.text = "BOTOL";
				Lock_L11_2.text = "hadiah :48";
				
				Lock_L12_1.text = "BOTOL";
				Lock_L12_2.text = "hadiah :48";
				
				Lock_L13_1.text = "BOTOL";
				Lock_L13_2.text = "hadiah :64";
				
				Lock_L14_1.text = "BOTOL";
				Lock_L14_2.text = "hadiah :64";
				
				Lock_L15_1.text = "BOTOL";
				Lock_L15_2.text = "hadiah :112";
				
				Lock_BL3_1.text = "premi";
				Lock_BL3_2.text = "kadar";
				
				Levels_Back.text = "KEMBALI";
				Levels_Earning.text = "Total produktif: " + "$" + ScoreManager.score;
				Levels_Score.text = "skor: " + ScoreManager.dollar;

			}
			else if (Application.loadedLevelName == "Guns") 
			{
				
				// Guns scene in Indonesian; as in every block, Gun2 and Gun3 receive identical
				// strings.
				Guns_Loading.text = "Pemuatan...";
				Guns_Back.text = "KEMBALI";
				Guns_Text.text = "bedil";
				
				Gun1_ACCURACY.text = "KETEPATAN";
				Gun1_DAMAGE.text = "KERUSAKAN";
				Gun1_RELOAD.text = "RELOAD";
				Gun1_FIRERATE.text = "KEBAKARAN";
				Gun1_CLIPSIZE.text = "UKURAN KLIP";
				Gun1_Start.text = "MULAI";
				
				Gun2_ACCURACY.text = "KETEPATAN";
				Gun2_DAMAGE.text = "KERUSAKAN";
				Gun2_RELOAD.text = "RELOAD";
				Gun2_FIRERATE.text = "KEBAKARAN";
				Gun2_CLIPSIZE.text = "UKURAN KLIP";
				Gun2_Buy.text = "beli";
				Gun2_NotCash.text = "Anda tidak memiliki cukup produktif";
				Gun2_NotCash_OK.text = "baik";
				Gun2_Purchased.text = "Selamat Anda memiliki senjata baru";
				Gun2_Purchased_OK.text = "baik";
				Gun2_Start.text = "MULAI";
				
				Gun3_ACCURACY.text = "KETEPATAN";
				Gun3_DAMAGE.text = "KERUSAKAN";
				Gun3_RELOAD.text = "RELOAD";
				Gun3_FIRERATE.text = "KEBAKARAN";
				Gun3_CLIPSIZE.text = "UKURAN KLIP";
				Gun3_Buy.text = "beli";
				Gun3_NotCash.text = "Anda tidak memiliki cukup produktif";
				Gun3_NotCash_OK.text = "baik";
				Gun3_Purchased.text = "Selamat Anda memiliki senjata baru";
				Gun3_Purchased_OK.text = "baik";
				Gun3_Start.text = "MULAI";
				
				// Last assignment of the method. The labels keep these values until this component
				// starts again or LangaugeChanged runs.
				Guns_Earning_text.text = "Total produktif: " + "$" + ScoreManager.score;
				Guns_Score_text.text = "skor: " + ScoreManager.dollar;
				
			}
			
		}
		
	}
	
	
	
	

}
