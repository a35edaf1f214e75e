// The start: does the host's part.
using UnityEngine;
using UnityEngine.UI;

public static class MainMenuScene{
	public static DefaultMainMenuScreen Load(){
		// Clears the static list so repeated Loads, as in the tests, keep only this screen's
		// buttons; Play registers first.
		Selectable.allSelectables.Clear();
		new Button{ name = "Play" };
		var screen = new DefaultMainMenuScreen{
			music = new AudioClip{ name = "music" },
			onLoadSound = new AudioClip{ name = "load" },
			selectSound = new AudioClip{ name = "select" },
			cancelSound = new AudioClip{ name = "cancel" },
			moveCursorSound = new AudioClip{ name = "move" },
			buttonNetwork = new Button{ name = "Network" },
			ExitDialogue = new GameObject{ name = "ExitDialogue" },
			PlayPanel = new GameObject{ name = "PlayPanel" },
			stopPreviousSoundEffectsOnLoad = true
		};
		screen.OnShow();
		return screen;
	}
	public static void Frame(DefaultMainMenuScreen screen, string line){
		// Text naming no KeyCode leaves keyReleased at None, since TryParse writes the default on
		// failure.
		Enum.TryParse(line, out Input.keyReleased);
		// Only these five names are invoked, by reflection with no arguments.
		if(Array.IndexOf(new[]{ "PlayPanelTurnOn", "PlayPanelTurnOff", "ExitDialogueShow", "ExitDialogueCancel", "rate" }, line) >= 0) screen.GetType().GetMethod(line).Invoke(screen, null);
		screen.Update();
		screen.DoFixedUpdate();
		UFE.FixedStep();
	}
	public static void Main(){
		var screen = Load();
		// The first frame gets an empty line; input ends when ReadLine returns null.
		for(var line = ""; line != null; line = Console.ReadLine()) Frame(screen, line);
	}
}
