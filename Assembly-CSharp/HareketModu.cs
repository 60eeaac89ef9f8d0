/// <summary>
/// Defines three choices as enum values 0 to 2: XveY, SadeceX and SadeceY.
/// </summary>
public enum HareketModu { //seçenekler
		XveY,
		SadeceX,
		SadeceY
		}
