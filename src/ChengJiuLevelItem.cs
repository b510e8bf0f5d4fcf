/*
 * Holds a list of text labels that language setup fills in.
 */
using System.Collections.Generic;
using UnityEngine.UI;

public class ChengJiuLevelItem
{
    public List<Text> LabelArr = new List<Text>();
}
