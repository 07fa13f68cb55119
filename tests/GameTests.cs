/*
 * Builds each scene with Program.Build, plays text input through Program.Run and checks the
 * printed output together with positions, colors, the Animator's Direction and loaded levels.
 * Build resets the frame counter but Run does not, so frame numbers in later expected output
 * continue from earlier Run calls in the same test.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so one collection: the engine and the scripts keep static state.
public class GameTests
{
	// Plays the input on the scene built last, as the example does, and returns what it prints.
	static string Run(string input)
	{
		// Restoring the console in finally keeps later tests printing to the real console even
		// when a run throws.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			Program.Run(new StringReader(input));
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}

	static string Blank(int frames)
	{
		// Each newline is an empty input line, which is one frame of 0.02 s with no event and no
		// keys.
		return string.Concat(Enumerable.Repeat("\n", frames));
	}

	static Vector3 Position(string name)
	{
		return GameObject.Find(name).transform.position;
	}

	static int Direction()
	{
		return GameObject.Find("Player").GetComponent<Animator>().GetInteger("Direction");
	}

	[Fact]
	public void MenuButtonsLoadTheirLevelOnce035SecondsHavePassed()
	{
		Program.Build("menu");
		// The click line plus 17 blank lines make 18 frames with no load. The next single frame
		// prints the load.
		Assert.DoesNotContain("LoadLevel", Run("click Jogar\n" + Blank(17)));
		Assert.Equal("LoadLevel 1\n", Run("\n"));

		Program.Build("menu");
		// The click and 18 blank lines make 19 frames, and the output ends with the URL line
		// followed by the menu reload.
		Assert.EndsWith("OpenURL http://project-site.example/\nLoadLevel menu\n", Run("click Sair\n" + Blank(18)));
	}

	[Fact]
	public void HoverGraysAButtonAndLeaveTurnsItWhiteAgain()
	{
		Program.Build("menu");
		Run("hover Jogar\n");
		Assert.Equal(Color.gray, GameObject.Find("Jogar").GetComponent<Renderer>().material.color);
		Assert.Equal(Color.white, GameObject.Find("Sair").GetComponent<Renderer>().material.color);
		Run("leave Jogar\n");
		Assert.Equal(Color.white, GameObject.Find("Jogar").GetComponent<Renderer>().material.color);
	}

	[Fact]
	public void CameraBackgroundFadesFromWhiteTowardAShadePickedEachPass()
	{
		Program.Build("menu");
		// In the menu the first frame prints only an integer, which is read as the shade.
		int shade = int.Parse(Run("\n"));
		Assert.Equal(Color.white, Camera.main.backgroundColor);
		Run(Blank(49));
		// For example, a shade of 50 gives a target of 0.5. After 50 frames blue is then expected
		// at 1 + (0.5 − 1) · 0.294 = 0.853.
		float target = shade < 80 ? shade / 100f : 0;
		Assert.Equal(1 + (target - 1) * 0.294f, Camera.main.backgroundColor.b, 0.001f);
		// Over 835 more frames at least one logged line must be neither empty nor "0".
		Assert.Contains(Run(Blank(167 * 5)).Split('\n'), logged => logged != "" && logged != "0");
	}

	[Fact]
	public void Phase1DialogAdvancesOncePerSpaceAndThenThePlayerWalks()
	{
		Program.Build("1");
		// While the dialog shows, "w" leaves the Player in place.
		Assert.Equal("1: Onde estou?\n", Run("w\n"));
		Assert.Equal(0, Position("Player").y);
		// Frame 2 advances the dialog. Frame 3 holds space, which is not a new press, so nothing
		// changes. Frame 4 releases the key, and frame 5 presses again and ends the dialog with
		// "-".
		Assert.Equal("2: Como... cheguei aqui?\n5: -\n", Run("space\nspace\n\nspace\n"));
		Run("w\n");
		Assert.Equal(1, Position("Player").y);
		Assert.Equal(3, Direction());
		Run("d\na\n");
		Assert.Equal(0, Position("Player").x, 0.001f);
	}

	[Fact]
	public void Phase1BoatAndSailOpenTheExit()
	{
		Program.Build("1");
		Run("space\n\nspace\n");
		// The first barco touch removes it, so the second prints "no barco". The finalfaseUm
		// touches before this print nothing.
		Assert.Equal("no barco\n", Run("touch finalfaseUm\ntouch barco\ntouch finalfaseUm\ntouch barco\n"));
		Run("touch vela\n");
		Assert.Null(GameObject.Find("barco"));
		Assert.Null(GameObject.Find("vela"));
		Assert.Equal(-40.6f, Position("asvuve").z);
		Assert.Equal("9: Posso usar isso como abrigo...\n10: -\nLoadLevel LoadPrimeira\n", Run("touch falaBarco\nspace\ntouch falaBarco\ntouch finalfaseUm\n"));
	}

	[Fact]
	public void Phase2ThreeItemsReopenTheDialogAndOpenTheExit()
	{
		Program.Build("2");
		Run("space\n\nspace\n");
		Run("d\na\n");
		Assert.Equal(0, Position("Player").x, 0.001f);
		Assert.Equal("", Run("touch FinalfaseDois\ntouch pedra\ntouch carvao\ntouch FinalfaseDois\n"));
		// The touch reopens the dialog, so the held d leaves Direction at 0.
		Assert.Equal("10: Posso dormir aquecido agora...\n", Run("touch galho d\n"));
		Assert.Equal(0, Direction());
		Assert.Equal("11: -\n", Run("space\n"));
		Assert.Equal(-40.6f, Position("asvuve").z);
		Assert.Equal("LoadLevel LoadSegunda\n", Run("touch FinalfaseDois\n"));
	}

	[Fact]
	public void SkeletonPlaysOnThePlayersFirstTouchOnly()
	{
		Program.Build("2");
		Run("\n");
		GameObject skeleton = GameObject.Find("esqueletinho");
		// A collider from an object other than the Player does not start the sound.
		skeleton.SendMessage("OnTriggerEnter2D", new GameObject("other").AddComponent<Collider2D>());
		Assert.False(skeleton.GetComponent<AudioSource>().isPlaying);
		// Only the first of the two touches plays the clip.
		Assert.Equal("Play esqueletinho\n", Run("touch esqueletinho\ntouch esqueletinho\n"));
	}

	[Fact]
	public void Phase3DialogAndBothExits()
	{
		Program.Build("3");
		Assert.Equal("1: Quem sou eu? O que sou eu?\n2: O que aconteceu antes?\n4: -\n", Run("\nspace\n\nspace\n"));
		Run("d\na\n");
		Assert.Equal(0, Position("Player").x, 0.001f);
		Assert.Equal("LoadLevel lab\n", Run("touch entraLab\n\n"));

		Program.Build("3");
		// LoadLevel prints before the frame's text because the touch is sent before Engine.Frame
		// runs.
		Assert.Equal("LoadLevel LoadTerceira\n1: Quem sou eu? O que sou eu?\n", Run("touch finalLab\n"));
	}

	[Fact]
	public void Phase4RopeAndAxeLetFinal4FreeTheBoat()
	{
		Program.Build("4");
		Run("space\n\nspace\n");
		Run("d\na\n");
		Assert.Equal(0, Position("Player").x, 0.001f);
		Assert.Equal("", Run("touch final4\ntouch finalAgoravai\ntouch corda\ntouch machado\n"));
		Assert.Equal(0, Position("arvCai").z);
		Assert.Equal("10: E mais mil vezes tentaria se necessário fosse...\n", Run("touch final4 d\n"));
		Assert.Equal(0, Direction());
		Assert.Equal(200, Position("arvCai").z);
		Assert.Null(GameObject.Find("asvuve"));
		Assert.Equal(-40.6f, Position("asvuve2").z);
		Assert.Equal("11: Pois mais mil vezes teria ganho a oportunidade de tentar novamente...\n13: Liberdade. Fuga. Mais uma vez...\n15: -\nLoadLevel LoadQuarta\n", Run("space\n\nspace\n\nspace\ntouch finalAgoravai\n"));
	}
}
