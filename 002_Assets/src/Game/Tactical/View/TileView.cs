using UnityEngine;

namespace Game.Tactical.View
{
    /*
     *  Это небольшая структура для создания бордера, состоящая из его типа (по материалу) и стороны (Right or Left) 
    */
    public struct Border
    {
        public TileBorder side;
        public VisualTileType type;
    }

    /// <summary>
    /// Marked serializable so Unity stores these public fields by name. Renaming a field drops
    /// values already saved in assets.
    /// </summary>
    [System.Serializable]
    public struct GridMaterialOptions
    {
        public Color color;
        public Texture texture;
        public float texturePower;
        public float vertexColorPower;
        public float offsetUnits;
        public float offsetFactor;
        // Сдвиг текстуры (анимация)
        public Vector2 offsetTexture;
        public bool isAnimate;
    }
}
