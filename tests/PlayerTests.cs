/*
 * Drives the player headlessly through the menu and each level, checking level switches, the drawn
 * spinner and the Zuka animations. Each test builds a new Player, whose constructor clears the
 * static scene before loading the menu. Open clicks a menu button, then runs sixty idle frames, by
 * which time the level is loaded.
 */
using UnityEngine;
using Xunit;

// the tests share the stand-in's static state
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PlayerTests {
	[Theory]
	[InlineData("Alfabeto", "realidade_aumentada_alfabeto")]
	[InlineData("Livro", "realidade_aumentada_livro")]
	[InlineData("Números", "realidade_aumentada_numeros")]
	public void MenuButtonLoadsItsLevelOnThe100thFrameAfterTheClick(string label, string level) {
		var player = new Player();
		player.Run(1, player.Centre(label));
		player.Run(99);
		// The click frame plus 99 more still leave the menu loaded; the next frame switches.
		Assert.Equal("menu_principal", player.level);
		var (position, angle) = Assert.Single(GUI.textures);
		Assert.Equal(new Rect(605, 325, 70, 70), position);
		// 99 * 500 / 60 is 825 degrees, which wraps to 105 and is compared to two decimals.
		Assert.Equal(99 * 500f / 60 % 360, angle, 2);
		player.Run(1);
		Assert.Equal(level, player.level);
	}

	[Theory]
	[InlineData("Alfabeto", 26)]
	[InlineData("Números", 10)]
	[InlineData("Livro", 23)]
	public void ExibirPlaysEachZukaOfTheLevel(string menuButton, int zukas) {
		var player = Open(menuButton);
		// The counts match the Zuka lists: 26 letters, 10 digits, 23 words.
		Assert.Equal(zukas, GameObject.scene.Count);
		Assert.DoesNotContain(GameObject.scene, o => o.animation.isPlaying);
		player.Run(1, player.Centre("Exibir"));
		Assert.All(GameObject.scene, o => Assert.True(o.animation.isPlaying));
	}

	[Theory]
	[InlineData("Alfabeto")]
	[InlineData("Números")]
	[InlineData("Livro")]
	public void VoltarGoesBackToTheMenu(string menuButton) {
		var player = Open(menuButton);
		player.Run(1, player.Centre("Voltar"));
		Assert.Equal("menu_principal", player.level);
	}

	// as typing the menu button's label, then an empty line
	static Player Open(string menuButton) {
		var player = new Player();
		player.Run(60, player.Centre(menuButton));
		player.Run(60);
		return player;
	}
}
