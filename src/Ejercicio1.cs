/*
 * Stores three fields, of which only Nombre appears in the Inspector.
 */
using UnityEngine;

public class Ejercicio1 : MonoBehaviour
{
    private float Altura; 
    public string Nombre;
    [HideInInspector]
    public int Vida = 10; 

     
}
