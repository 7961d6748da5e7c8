/*
 * Draws two buttons along the bottom edge of the screen. Voltar loads the main menu scene. Exibir
 * looks up the ten digit objects by name and plays each one's default animation clip in the same
 * frame. Each name must match an active scene object that has an Animation component with a
 * default clip.
 */
using UnityEngine;

public class botao_repetir_numeros : MonoBehaviour {
	
	private int largura = Screen.width / 4;
	private int altura = Screen.height / 4;
	private int espaco = Screen.width / 100;

	void Start () {
	
	}
		
	void Update () {
	
	}
	
	void OnGUI() {
		
		GUIStyle style = new GUIStyle("button");
		style.fontSize=25;
		

		// Same layout as the other menus: on an 800x600 screen, Voltar spans x 408 to 608 and
		// Exibir spans x 192 to 392, both from y 450 to 600.
		if (GUI.Button(new Rect(Screen.width/2+espaco, Screen.height-altura, largura, altura), "Voltar", style)){	
			Application.LoadLevel("menu_principal");
		}

		if (GUI.Button(new Rect(Screen.width/2-largura-espaco, Screen.height-altura, largura, altura), "Exibir", style)){	
		
		// Name lookups run on every press and see only active objects, so each digit object must
		// be enabled when the button is pressed.
		GameObject obj_0 = GameObject.Find("Zuka_0");
		GameObject obj_1 = GameObject.Find("Zuka_1");
		GameObject obj_2 = GameObject.Find("Zuka_2");
		GameObject obj_3 = GameObject.Find("Zuka_3");
		GameObject obj_4 = GameObject.Find("Zuka_4");
		GameObject obj_5 = GameObject.Find("Zuka_5");
		GameObject obj_6 = GameObject.Find("Zuka_6");
		GameObject obj_7 = GameObject.Find("Zuka_7");
		GameObject obj_8 = GameObject.Find("Zuka_8");
		
		GameObject obj_9 = GameObject.Find("Zuka_9");

		AnimationClip anim_0 = obj_0.animation.clip;
		AnimationClip anim_1 = obj_1.animation.clip;
		AnimationClip anim_2 = obj_2.animation.clip;
		AnimationClip anim_3 = obj_3.animation.clip;
		AnimationClip anim_4 = obj_4.animation.clip;
		AnimationClip anim_5 = obj_5.animation.clip;
		AnimationClip anim_6 = obj_6.animation.clip;
		AnimationClip anim_7 = obj_7.animation.clip;
		AnimationClip anim_8 = obj_8.animation.clip;
		AnimationClip anim_9 = obj_9.animation.clip;

	
		// Each Play call uses the name of that object's default clip, so changing an object's
		// default clip changes what plays here.
		obj_0.animation.Play(anim_0.name);
		obj_1.animation.Play(anim_1.name);
		obj_2.animation.Play(anim_2.name);
		obj_3.animation.Play(anim_3.name);
		obj_4.animation.Play(anim_4.name);
		obj_5.animation.Play(anim_5.name);
		obj_6.animation.Play(anim_6.name);
		obj_7.animation.Play(anim_7.name);
		obj_8.animation.Play(anim_8.name);
		obj_9.animation.Play(anim_9.name);
		}
	}
}
