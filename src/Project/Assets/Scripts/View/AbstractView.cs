/*
 * Empty MonoBehaviour base that CarView and LoadingView derive from.
 */
using UnityEngine;

public class AbstractView : MonoBehaviour
{
}
