using UnityEngine;

public class Ejercicio4 : MonoBehaviour
{
    private int[] sumatorio = { 22, 1, 10, 5, 100 };
    private int total;
    // Start is called before the first frame update
    void Start()
    {
        // The bound 5 is fixed; with this array the total is 138.
        for (int i = 0; i < 5; i++)
        {
            total = total + sumatorio[i];
        }
        Debug.Log(total);
    }

}
