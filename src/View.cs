using UnityEngine;

public class View : Base
{
}
