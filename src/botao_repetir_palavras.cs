/*
 * Draws two buttons along the bottom edge of the screen. Voltar loads the main menu scene. Exibir
 * looks up 23 word objects by name, reads each one's default animation clip, and then plays all of
 * them in one frame. Each name must match an active scene object that has an Animation component
 * with a default clip. Adding a word means adding its object to the scene and a matching Find,
 * clip read and Play line here.
 */
using UnityEngine;

public class botao_repetir_palavras : MonoBehaviour {
	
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
		

		// On an 800x600 screen, altura is 150, so both buttons span y 450 to 600; Voltar starts at
		// x 408 and Exibir at x 192 (400-200-8), which leaves 16 pixels between them.
		if (GUI.Button(new Rect(Screen.width/2+espaco, Screen.height-altura, largura, altura), "Voltar", style)){	
			Application.LoadLevel("menu_principal");
		}

		if (GUI.Button(new Rect(Screen.width/2-largura-espaco, Screen.height-altura, largura, altura), "Exibir", style)){	
		
		// Names are matched exactly, including the shared prefix, and only active objects are
		// found, so these strings must stay in step with the object names in the scene.
		GameObject obj_vermelho = GameObject.Find("Zuka_vermelho");
		GameObject obj_verde = GameObject.Find("Zuka_verde");
		GameObject obj_brasil = GameObject.Find("Zuka_brasil");
		GameObject obj_abacaxi = GameObject.Find("Zuka_abacaxi");
		GameObject obj_caderno = GameObject.Find("Zuka_caderno");
		GameObject obj_cafe = GameObject.Find("Zuka_cafe");
		GameObject obj_casa = GameObject.Find("Zuka_casa");
		GameObject obj_cavalo = GameObject.Find("Zuka_cavalo");
		GameObject obj_email = GameObject.Find("Zuka_email");
		GameObject obj_escola = GameObject.Find("Zuka_escola");
		
		GameObject obj_taxi = GameObject.Find("Zuka_taxi");
		GameObject obj_tomada = GameObject.Find("Zuka_tomada");
		GameObject obj_televisao = GameObject.Find("Zuka_televisao");
		GameObject obj_aranha = GameObject.Find("Zuka_aranha");
		GameObject obj_amora = GameObject.Find("Zuka_amora");
		GameObject obj_dinheiro = GameObject.Find("Zuka_dinheiro");
		GameObject obj_juiz = GameObject.Find("Zuka_juiz");
		GameObject obj_uva = GameObject.Find("Zuka_uva");
		GameObject obj_banana = GameObject.Find("Zuka_banana");
		GameObject obj_aviao = GameObject.Find("Zuka_aviao");
		
		GameObject obj_elefante = GameObject.Find("Zuka_elefante");
		GameObject obj_apontador = GameObject.Find("Zuka_apontador");
		GameObject obj_gato = GameObject.Find("Zuka_gato");

		// Each clip is the Animation component's default clip, and its name is the key Play
		// expects, so whatever clip is set as default is the one that plays.
		AnimationClip anim_vermelho = obj_vermelho.animation.clip;
		AnimationClip anim_verde = obj_verde.animation.clip;
		AnimationClip anim_brasil = obj_brasil.animation.clip;
		AnimationClip anim_abacaxi = obj_abacaxi.animation.clip;
		AnimationClip anim_caderno = obj_caderno.animation.clip;
		AnimationClip anim_cafe = obj_cafe.animation.clip;
		AnimationClip anim_casa = obj_casa.animation.clip;
		AnimationClip anim_cavalo = obj_cavalo.animation.clip;
		AnimationClip anim_email = obj_email.animation.clip;
		AnimationClip anim_escola = obj_escola.animation.clip;
	
		AnimationClip anim_taxi = obj_taxi.animation.clip;
		AnimationClip anim_tomada = obj_tomada.animation.clip;
		AnimationClip anim_televisao = obj_televisao.animation.clip;
		AnimationClip anim_aranha = obj_aranha.animation.clip;
		AnimationClip anim_amora = obj_amora.animation.clip;
		AnimationClip anim_dinheiro = obj_dinheiro.animation.clip;
		AnimationClip anim_juiz = obj_juiz.animation.clip;
		AnimationClip anim_uva = obj_uva.animation.clip;
		AnimationClip anim_banana = obj_banana.animation.clip;
		AnimationClip anim_aviao = obj_aviao.animation.clip;
		
		AnimationClip anim_elefante = obj_elefante.animation.clip;
		AnimationClip anim_apontador = obj_apontador.animation.clip;
		AnimationClip anim_gato = obj_gato.animation.clip;

	
		// All 23 objects start their clips in the same frame, so the words animate together.
		obj_vermelho.animation.Play(anim_vermelho.name);
		obj_verde.animation.Play(anim_verde.name);
		obj_brasil.animation.Play(anim_brasil.name);
		obj_abacaxi.animation.Play(anim_abacaxi.name);
		obj_caderno.animation.Play(anim_caderno.name);
		obj_cafe.animation.Play(anim_cafe.name);
		obj_casa.animation.Play(anim_casa.name);
		obj_cavalo.animation.Play(anim_cavalo.name);
		obj_email.animation.Play(anim_email.name);
		obj_escola.animation.Play(anim_escola.name);
		
		obj_taxi.animation.Play(anim_taxi.name);
		obj_tomada.animation.Play(anim_tomada.name);
		obj_televisao.animation.Play(anim_televisao.name);
		obj_aranha.animation.Play(anim_aranha.name);
		obj_amora.animation.Play(anim_amora.name);
		obj_dinheiro.animation.Play(anim_dinheiro.name);
		obj_juiz.animation.Play(anim_juiz.name);
		obj_uva.animation.Play(anim_uva.name);
		obj_banana.animation.Play(anim_banana.name);
		obj_aviao.animation.Play(anim_aviao.name);
		
		obj_elefante.animation.Play(anim_elefante.name);
		obj_apontador.animation.Play(anim_apontador.name);
		obj_gato.animation.Play(anim_gato.name);
		}
	}
}
