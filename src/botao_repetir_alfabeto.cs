/*
 * Draws two buttons along the bottom edge of the screen. Voltar loads the main menu scene. Exibir
 * finds the 26 letter objects by name and plays each one's default animation clip. The handler
 * first looks up every object, then reads every clip, then plays them all in one frame. Each name
 * must match an active scene object that has an Animation component with a default clip.
 */
using UnityEngine;

public class botao_repetir_alfabeto : MonoBehaviour {
	
	/// <summary>
	/// Taken from the screen size when the component is created; each button is a quarter of the
	/// width and height, and espaco is the gap on either side of centre.
	/// </summary>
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
		

		// Voltar sits just right of centre and Exibir just left, both touching the bottom edge. On
		// an 800x600 screen, altura is 150, so both span y 450 to 600; Voltar starts at x 408 and
		// Exibir at x 192 (400-200-8).
		if (GUI.Button(new Rect(Screen.width/2+espaco, Screen.height-altura, largura, altura), "Voltar", style)){	
			Application.LoadLevel("menu_principal");
		}

		if (GUI.Button(new Rect(Screen.width/2-largura-espaco, Screen.height-altura, largura, altura), "Exibir", style)){	
		
		// Find searches the scene by exact name on every press and sees only active objects, so
		// renaming or disabling a letter object in the scene affects this handler.
		GameObject obj_a = GameObject.Find("Zuka_a");
		GameObject obj_b = GameObject.Find("Zuka_b");
		GameObject obj_c = GameObject.Find("Zuka_c");
		GameObject obj_d = GameObject.Find("Zuka_d");
		GameObject obj_e = GameObject.Find("Zuka_e");
		GameObject obj_f = GameObject.Find("Zuka_f");
		GameObject obj_g = GameObject.Find("Zuka_g");
		GameObject obj_h = GameObject.Find("Zuka_h");
		GameObject obj_i = GameObject.Find("Zuka_i");
		
		GameObject obj_j = GameObject.Find("Zuka_j");
		GameObject obj_k = GameObject.Find("Zuka_k");
		GameObject obj_l = GameObject.Find("Zuka_l");
		GameObject obj_m = GameObject.Find("Zuka_m");
		GameObject obj_n = GameObject.Find("Zuka_n");
		GameObject obj_o = GameObject.Find("Zuka_o");
		GameObject obj_p = GameObject.Find("Zuka_p");
		GameObject obj_q = GameObject.Find("Zuka_q");
		GameObject obj_r = GameObject.Find("Zuka_r");
		
		GameObject obj_s = GameObject.Find("Zuka_s");
		GameObject obj_t = GameObject.Find("Zuka_t");
		GameObject obj_u = GameObject.Find("Zuka_u");
		GameObject obj_v = GameObject.Find("Zuka_v");
		GameObject obj_w = GameObject.Find("Zuka_w");
		GameObject obj_x = GameObject.Find("Zuka_x");
		GameObject obj_y = GameObject.Find("Zuka_y");
		GameObject obj_z = GameObject.Find("Zuka_z");

		// clip is the Animation component's default clip, and its name is the key Play expects, so
		// each object plays whatever clip is set as its default.
		AnimationClip anim_a = obj_a.animation.clip;
		AnimationClip anim_b = obj_b.animation.clip;
		AnimationClip anim_c = obj_c.animation.clip;
		AnimationClip anim_d = obj_d.animation.clip;
		AnimationClip anim_e = obj_e.animation.clip;
		AnimationClip anim_f = obj_f.animation.clip;
		AnimationClip anim_g = obj_g.animation.clip;
		AnimationClip anim_h = obj_h.animation.clip;
		AnimationClip anim_i = obj_i.animation.clip;
		AnimationClip anim_j = obj_j.animation.clip;
		
		AnimationClip anim_k = obj_k.animation.clip;
		AnimationClip anim_l = obj_l.animation.clip;
		AnimationClip anim_m = obj_m.animation.clip;
		AnimationClip anim_n = obj_n.animation.clip;
		AnimationClip anim_o = obj_o.animation.clip;
		AnimationClip anim_p = obj_p.animation.clip;
		AnimationClip anim_q = obj_q.animation.clip;
		AnimationClip anim_r = obj_r.animation.clip;
		AnimationClip anim_s = obj_s.animation.clip;
		AnimationClip anim_t = obj_t.animation.clip;
		
		AnimationClip anim_u = obj_u.animation.clip;
		AnimationClip anim_v = obj_v.animation.clip;
		AnimationClip anim_w = obj_w.animation.clip;
		AnimationClip anim_x = obj_x.animation.clip;
		AnimationClip anim_y = obj_y.animation.clip;
		AnimationClip anim_z = obj_z.animation.clip;		
	
		// All 26 Play calls run in the same frame, so the letters animate together.
		obj_a.animation.Play(anim_a.name);
		obj_b.animation.Play(anim_b.name);
		obj_c.animation.Play(anim_c.name);
		obj_d.animation.Play(anim_d.name);
		obj_e.animation.Play(anim_e.name);
		obj_f.animation.Play(anim_f.name);
		obj_g.animation.Play(anim_g.name);
		obj_h.animation.Play(anim_h.name);
		obj_i.animation.Play(anim_i.name);
		obj_j.animation.Play(anim_j.name);
		
		obj_k.animation.Play(anim_k.name);
		obj_l.animation.Play(anim_l.name);
		obj_m.animation.Play(anim_m.name);
		obj_n.animation.Play(anim_n.name);
		obj_o.animation.Play(anim_o.name);
		obj_p.animation.Play(anim_p.name);
		obj_q.animation.Play(anim_q.name);
		obj_r.animation.Play(anim_r.name);
		obj_s.animation.Play(anim_s.name);
		obj_t.animation.Play(anim_t.name);
		
		obj_u.animation.Play(anim_u.name);
		obj_v.animation.Play(anim_v.name);
		obj_w.animation.Play(anim_w.name);
		obj_x.animation.Play(anim_x.name);
		obj_y.animation.Play(anim_y.name);
		obj_z.animation.Play(anim_z.name);
		}
	}
}
