// A small replacement for the Orthello 2D sprite classes: only the members that src/ and the host call.
// A sprite's position and size are its transform's position and scale, so the ray finds it where it stands.
using UnityEngine;

public class OTSprite : MonoBehaviour {
	// The frame of the sprite's atlas that it shows.
	public int frameIndex;

	public Vector2 position {
		get { return new Vector2(transform.position.x, transform.position.y); }
		set { transform.position = new Vector3(value.x, value.y, transform.position.z); }
	}

	public Vector2 size {
		get { return new Vector2(transform.localScale.x, transform.localScale.y); }
		set { transform.localScale = new Vector3(value.x, value.y, transform.localScale.z); }
	}
}

public class OTTextSprite : OTSprite {
	public string text = "";

	public TextAsset textFile {
		set { text = value != null ? value.text : ""; }
	}
}
