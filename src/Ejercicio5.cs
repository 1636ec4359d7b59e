/*
 * Logs numero raised to exponente as a float every frame.
 */
using UnityEngine;

public class Ejercicio5 : MonoBehaviour
{
    public int numero;
    public int exponente;

    void Update()
    {
        Debug.Log(Mathf.Pow(numero,exponente));
    }
}
