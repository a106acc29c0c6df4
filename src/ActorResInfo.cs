/*
 * Pairs an actor style config with its sprite.
 */
using UnityEngine;

public class ActorResInfo{
	public MiniGame.ActorStyle actorStyle;
	public Sprite sprite;
}
