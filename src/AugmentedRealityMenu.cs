/*
 * Shows three centred buttons, each of which picks a scene name and starts loading it. Once
 * loading is set, Update advances a spinner angle and counts frames, and OnGUI draws the loading
 * texture rotated about the screen centre. The chosen scene loads when the counter reaches 100, so
 * the spinner shows for about 100 frames first.
 */
using UnityEngine;

//MENU PRINCIPAL

public class AugmentedRealityMenu : MonoBehaviour {
	public bool loading = false;
	public bool alfabeto = false;
	public bool livro = false;
	public bool numeros = false;
	public string level = "";
	public int tempo;
	public Texture loadingTexture;
	public float size = 70f;
	public float rotAngle = 0;
	public float rotSpeed = 500f;

	/// <summary>
	/// Set once when the component is created: each button is a quarter of the screen in each
	/// direction, with a gap of a hundredth of the width.
	/// </summary>
	private int largura = Screen.width / 4;
	private int altura = Screen.height / 4;
	private int espaco = Screen.width / 100;
	
	void Update () {
		if(loading){
		rotAngle += rotSpeed * Time.deltaTime;
		tempo += 1;
		}
		
		// Only an exact match triggers, and tempo keeps growing while loading, so the scene is
		// loaded once, on the hundredth frame after a press.
		if (tempo == 100){
			Application.LoadLevel(level);
		}
	}

	void OnGUI() {
	GUIStyle style = new GUIStyle("button");
	style.fontSize = 25;
		
		// Example on an 800-wide screen: largura is 200 and espaco is 8, so the left button starts
		// at x 400-300-8 = 92, the middle one at 300 and the right one at 508, which leaves
		// 8-pixel gaps.
		if (GUI.Button(new Rect(Screen.width/2-largura/2*3-espaco, Screen.height/2-altura/2, largura, altura), "Alfabeto", style)){
			level = "realidade_aumentada_alfabeto";
			loading = true;
			alfabeto = true;
		}
		
		if (GUI.Button(new Rect(Screen.width/2 - largura/2, Screen.height/2 - altura/2, largura, altura), "Livro", style)){
			level = "realidade_aumentada_livro";
			loading = true;
			livro = true;
		}
		
		if (GUI.Button(new Rect(Screen.width/2 +largura/2+espaco, Screen.height/2 - altura/2, largura, altura), "Números", style)){
			level = "realidade_aumentada_numeros";
			loading = true;
			numeros = true;
		}
		
		if (loading){
			Vector2 pivot = new Vector2 (Screen.width/2, Screen.height/2);
			// The rotation affects only GUI drawn after it in this call, which is why it comes
			// after the buttons.
			GUIUtility.RotateAroundPivot (rotAngle % 360, pivot);
			GUI.DrawTexture(new Rect((Screen.width - size)/2, (Screen.height - size)/2, size, size), loadingTexture);
		}
	}
}
