// Stand-in for the fighting engine that hosts the screens.
using UnityEngine;
using UnityEngine.UI;

public class UFEScreen: MonoBehaviour{
	public virtual void OnShow(){}
	public virtual void DoFixedUpdate(){}
}
public class MainMenuScreen: UFEScreen{}
public static class UFE{
	public static bool isNetworkAddonInstalled;
	static float time;
	static List<(float due, Action action)> delayed = new();
	public static void DelayLocalAction(Action action, float seconds){
		delayed.Add((time + seconds, action));
	}
	public static void FixedStep(){
		time += 0.1f;
		foreach(var d in delayed.ToArray()) if(d.due <= time){
			delayed.Remove(d);
			d.action();
		}
	}
	public static void PlayMusic(AudioClip music){
		Console.WriteLine("Music: " + music.name);
	}
	public static void PlaySound(AudioClip sound){
		Console.WriteLine("Sound: " + sound.name);
	}
	public static void StopSounds(){
		Console.WriteLine("Sounds stopped");
	}
}
public static class UFEScreenExtensions{
	public static Selectable FindFirstSelectable(UFEScreen screen){
		return Selectable.allSelectables.Find(s => s.interactable);
	}
	public static void HighlightOption(UFEScreen screen, Selectable option, AudioClip sound){
		Console.WriteLine("Highlight: " + option.name);
		if(sound != null) UFE.PlaySound(sound);
	}
	public static void DefaultNavigationSystem(UFEScreen screen, AudioClip selectSound, AudioClip moveCursorSound, Action cancelAction, AudioClip cancelSound){
		if(Input.GetKeyUp(KeyCode.UpArrow) || Input.GetKeyUp(KeyCode.DownArrow)) UFE.PlaySound(moveCursorSound);
		if(Input.GetKeyUp(KeyCode.Return)) UFE.PlaySound(selectSound);
		if(Input.GetKeyUp(KeyCode.Escape)){ UFE.PlaySound(cancelSound); cancelAction?.Invoke(); }
	}
}
