/*
 * Logs the name of the color chosen in the Inspector, such as Negro, every frame.
 */
using UnityEngine;



public class Ejercicio7 : MonoBehaviour
{
    
    public enum colores
    {
        Rojo,
        Negro, 
        Amarillo
    }

    public colores color;

    void Update()
    {
        Debug.Log(color);
    }
}
