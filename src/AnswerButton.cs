using UnityEngine;

// Marks an answer button: Test sends setActive to the selected answer and setNormal to all of them.
public class AnswerButton : MonoBehaviour {

	// Frame 1 of the answer sprite is its highlighted look.
	void setActive() {
		gameObject.GetComponent<OTSprite>().frameIndex = 1;
	}

	void setNormal() {
		gameObject.GetComponent<OTSprite>().frameIndex = 0;
	}
}
