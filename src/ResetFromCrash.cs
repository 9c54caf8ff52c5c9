/*
 * When an object with a collisionscroll component hits this one, its progress counter goes up by
 * one and the story line for the new value is shown. This object is destroyed after any collision.
 * Leaving a collision clears the text.
 */
using UnityEngine;

public	class ResetFromCrash : MonoBehaviour {
	public	GUIText	text;
	collisionscroll cs;
	
	void OnCollisionEnter(Collision theCollision){
		var	player = theCollision.gameObject.GetComponent<collisionscroll>();
		if(player!=null){
			player.progress+=1;
		// A progress of 8 or more matches no case, so the text is left unchanged.
		switch(player.progress){
		case 1:
			text.text="We used to live in a house near the woods";
			break;
		case 2: 
			text.text="I had a brother";
			break;
		case 3:
			text.text="My mother was a dress maker and my father? Dead. He was murdered by the civil guards.";
			break;
		case 4:
			text.text="We still lived quite well despite of these until..";
			break;
		case 5:
			text.text="My mother was raped by the friars and she committed suicide.";
			break;
		case 6: 
			text.text="I must be strong for me and my brother"; 
			break;
		case 7: 
			text.text="My sanity almost drained thinking how will we live with these."; 
			break;

				
		}
		}
		Destroy(gameObject);
	}
			
	void OnCollisionExit(Collision collisionInfo) {
		text.text=string.Empty;
		
	}
} 	
