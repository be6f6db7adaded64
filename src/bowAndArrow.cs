/*
 * Game state of health and score, whose static instance Awake sets to the newest object; video
 * rewards refill health to maxHealth or double the score.
 */
using UnityEngine;

public class bowAndArrow : MonoBehaviour
{
    public static bowAndArrow instance;
    public int maxHealth = 100;
    public int health = 100;
    public int score;

    void Awake()
    {
        instance = this;
    }

    public void WatchedVideoCompleted()
    {
        health = maxHealth;
    }

    public void AddtheDoubleScor()
    {
        score *= 2;
    }
}
