/*
 * Tests drive the menu through the scene's Frame with key or method names and check the text the
 * stubs write to a captured console.
 */
using System;
using System.IO;
using Xunit;

public class MainMenuTests{
	StringWriter output = new();
	DefaultMainMenuScreen screen;
	public MainMenuTests(){
		// Redirected before Load so output written while the screen is shown is captured.
		Console.SetOut(output);
		screen = MainMenuScene.Load();
	}
	string Frame(string line){
		// Clearing first leaves only this frame's output.
		output.GetStringBuilder().Clear();
		MainMenuScene.Frame(screen, line);
		return output.ToString();
	}
	[Fact]
	public void ShowingTheMenu(){
		Assert.Equal("Highlight: Play\nSounds stopped\n", output.ToString());
		Assert.Equal("Music: music\nSound: load\n", Frame(""));
		Assert.False(screen.buttonNetwork.interactable);
	}
	[Fact]
	public void Navigation(){
		Assert.Contains("Sound: move", Frame("DownArrow"));
		Assert.Contains("Sound: select", Frame("Return"));
	}
	[Fact]
	public void ExitDialogue(){
		Assert.Contains("ExitDialogue shown\nAd: Heyzap", Frame("Escape"));
		Assert.Contains("ExitDialogue hidden", Frame("Escape"));
		screen.PlayPanelTurnOn();
		// With the play panel on, Escape is expected to leave the exit dialogue alone.
		Assert.DoesNotContain("ExitDialogue", Frame("Escape"));
	}
	[Fact]
	public void PlayPanel(){
		Assert.Contains("PlayPanel shown\nAd: AdMob", Frame("PlayPanelTurnOn"));
		Assert.Contains("PlayPanel hidden", Frame("PlayPanelTurnOff"));
	}
	[Fact]
	public void Rate(){
		Assert.Contains("Open URL: https://play.google.com/store/apps/details?id=com.example.game", Frame("rate"));
	}
}
