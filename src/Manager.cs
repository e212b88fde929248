using UnityEngine;

public class Manager : Base
{
}
