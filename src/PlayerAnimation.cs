/*
 * Each frame, reads the movement, jump and shift keys, picks one animation state, and plays that
 * state's clip on tr. The jog and run clips are set once, at start, to play at double speed.
 */
using UnityEngine;

public class PlayerAnimation : MonoBehaviour {
	
	enum States{IDLE,JOG,JUMP,RUN,HURT};
	public KeyCode jump;
	public KeyCode shift;
	public KeyCode test;
	public Transform tr;

	States state;
	// Use this for initialization
	void Start () {
		tr.animation["JogAnim"].speed = 2.0f;
		tr.animation["RunAnim"].speed = 2.0f;
	}
	
	// Update is called once per frame
	void Update () {
		// Movement keys are checked before jump, so jumping while moving plays jog or run. Shift
		// with no movement still selects run.
		if(Input.GetKey(KeyCode.W)||Input.GetKey(KeyCode.A)||Input.GetKey(KeyCode.S)||Input.GetKey(KeyCode.D)){
			state=States.JOG;
			if(Input.GetKey(shift)){
				state = States.RUN;
			}
			
		}else if(Input.GetKey(jump)){
			state = States.JUMP;
		}else if(Input.GetKey(shift)){
			state=States.RUN;
		}else{
			state=States.IDLE;
		}

		if(state==States.IDLE){
			idlestate();
		}else if(state==States.JOG){
			jogstate();
		}else if(state==States.HURT){
			hurtstate();
		}else if(state==States.RUN){
			runstate();
		}else if(state==States.JUMP){
			jumpstate();
		}
	}
	void jogstate(){
		tr.animation.Play("JogAnim");
	}
	void hurtstate(){
		tr.animation.Play("HurtAnim");
	}
	void idlestate(){
		tr.animation.Play("IdleAnim");
	}
	void runstate(){
		tr.animation.Play("RunAnim");
	}
	void jumpstate(){
		tr.animation.Play("JumpAnim");
	}
}
