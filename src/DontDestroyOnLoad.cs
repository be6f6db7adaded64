using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour
{
    public DontDestroyOnLoad()
    { }

    void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
    }
}
