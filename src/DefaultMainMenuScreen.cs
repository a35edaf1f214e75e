using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

// The main menu screen script class

[AddComponentMenu("Scripts/UFE UnityEngine/MainMenuScreen/DefaultMainMenuScreen")]
public class DefaultMainMenuScreen: MainMenuScreen{
	#region public properties
	public AudioClip onLoadSound;																// Sound that should be played everytime this screen is shown
	public AudioClip music;
	public AudioClip selectSound;
	public AudioClip cancelSound;
	public AudioClip moveCursorSound;
	public float delayBeforePlayingMusic = 0.1f;
	public bool stopPreviousSoundEffectsOnLoad;
	public Button buttonNetwork;
	public GameObject ExitDialogue;
	public GameObject PlayPanel;
	public bool isPlayButtonclicked;
	public bool isExitClicked;

	#endregion

	#region public override methods
	// This function will be invoked everytime the Fixed Update event is invoked by Unity
	public override void DoFixedUpdate(){
		base.DoFixedUpdate();

		// This function will call the navigation system. You can change the default behaviour by customizing
		// methods like "Submit", "Cancel", "HorizontalMove" and "VerticalMove" on the UFEScreen.cs
		UFEScreenExtensions.DefaultNavigationSystem(this, selectSound, moveCursorSound, null, cancelSound);
	}

	// This function will be called everytime this screen is shown
	public override void OnShow(){
		base.OnShow();
		
		UFEScreenExtensions.HighlightOption(this, UFEScreenExtensions.FindFirstSelectable(this), null);
		if(music != null){
			UFE.DelayLocalAction(()=>{
				UFE.PlayMusic(music);
			}, delayBeforePlayingMusic);
		}
		// This runs at once, before the delayed music and load sound start. With
		// delayBeforePlayingMusic above zero it stops only sounds already playing.
		if(this.stopPreviousSoundEffectsOnLoad){
			UFE.StopSounds();
		}
		if(this.onLoadSound != null){
			// Uses the music delay, so the load sound and the music start after the same wait.
			UFE.DelayLocalAction(()=>{
				UFE.PlaySound(onLoadSound);
			}, delayBeforePlayingMusic);
		}
		if(!UFE.isNetworkAddonInstalled){
			// Only disabled here; nothing on this screen enables it again.
			this.buttonNetwork.interactable = false;
		}
	}
	#endregion

	// Update is called once per frame
	public void Update () {
		// The back button opens or closes the exit dialogue
		
		if (Input.GetKeyUp(KeyCode.Escape) && (isPlayButtonclicked == false) && (isExitClicked == false))
		{
			// Escape does nothing while the play panel is open. Otherwise isExitClicked decides
			// whether Escape opens or closes the dialogue, so change it only through these
			// methods.
			ExitDialogueShow ();
		}
		else if (Input.GetKeyUp(KeyCode.Escape) && (isPlayButtonclicked == false) && (isExitClicked == true))
		{
			ExitDialogueCancel ();
		}
	}

	public void rate(){
		
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game&hl=en");
	}
	
    
	public void ExitDialogueShow()
	{
		// Set first so the next Escape closes the dialogue instead of opening it again.
		isExitClicked = true;
		ExitDialogue.SetActive(true);
		AdsManager.Instance.showHeyzapUnity ();

	}

	public void ExitDialogueCancel()
	{
		isExitClicked = false;
		ExitDialogue.SetActive(false);
	}

	public void PlayPanelTurnOn()
	{
		isPlayButtonclicked = true;
		PlayPanel.SetActive(true);
		AdsManager.Instance.showUnityAdmob ();
	}
	
	public void PlayPanelTurnOff()
	{
		isPlayButtonclicked = false;
		PlayPanel.SetActive(false);
	}
}
