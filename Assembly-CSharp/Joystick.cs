using System;
using UnityEngine;


    /// <summary>
    /// On-screen touch joystick. sonuc holds X and Y, each between -1 and 1, and is zero when no
    /// finger holds the stick. Each instance keeps its own finger in parmakId.
    /// </summary>
    public class Joystick : MonoBehaviour {
		// Joystick'in dış görünümü
		public Texture2D joystickTexture;
		// Joystick'in ekranda kaplayacağı alan (piksel olarak)
        public int joystickEbat = 128;  
        // Joystick'in hareket edebileceği alan (piksel olarak)
        public int hareketAlaniYaricap = 128;
		// Joystick'in nasıl hareket edeceği
        public HareketModu hareketEkseni; 
		// Dokunulan noktaya göre Joystick'in konumunu belirleyip belirlemeyeceği
        public bool dinamikKonumlandir;    
		// sağa dayalı joystick
		public bool sagaDayali;
        // Joystick'in dinamik olmadığı durumda sol boşluk (piksel olarak)
        public int solBoslukPixel = -1; 
		// Joystick'in dinamik olmadığı durumda alt boşluk (piksel olarak)
        public int asagiBoslukPixel = -1;   
		// Joystick'in dinamik olmadığı durumda sol boşluk, ekran genişliğine göre (yüzde olarak)
		public float solBoslukYuzde = 15;
		// Joystick'in dinamik olmadığı durumda alt boşluk, ekran yüksekliğine göre (yüzde olarak)
		public float asagiBoslukYuzde = 15;
        // Joystick öğesi: hareket alanı
        private Rect joystickRect; 
		// Joystick öğesi: hareketin içindeki alan
		private Rect joystickGorunumRect;
		// Dinamik konumlandırma için kullanılan merkez noktası
		private Vector2 merkezNoktasi;
		// Joystick gösteriliyor mu?
		private float gorunurluk=1;
        // Çıkış değeri
        [HideInInspector] public Vector2 sonuc = Vector2.zero;
		// Başlangıçta kullanılan parmağın ID'si
		[NonSerialized] public int parmakId = -1;
		
        // Joystick'i kullanırken gerekli olan değişkenleri oluşturur
        void Start() {
			// parmak ID'si
			parmakId = -1;
			
			if(!dinamikKonumlandir){
				// If either pixel margin is negative, both are recomputed from percentages. For
				// example, 15% of a 1280-wide screen gives 192.
				if(solBoslukPixel<0||asagiBoslukPixel<0){
					solBoslukPixel = (int)(Screen.width*solBoslukYuzde/100);
					asagiBoslukPixel = (int)(Screen.height*asagiBoslukYuzde/100);
				}
				
				if(sagaDayali){
 					// GUI rects have y growing downward, so subtracting from Screen.height places
 					// the stick above the bottom margin.
 					joystickRect = new Rect(Screen.width - solBoslukPixel-joystickEbat, Screen.height - asagiBoslukPixel-joystickEbat, joystickEbat, joystickEbat);
				}else{
		 			joystickRect = new Rect(solBoslukPixel, Screen.height - asagiBoslukPixel-joystickEbat, joystickEbat, joystickEbat);
				}	
				
				joystickGorunumRect = joystickRect;
				// Integer halving: a size of 128 puts the center 64 pixels in, and 129 would also
				// give 64.
				merkezNoktasi = new Vector2(joystickRect.x + joystickEbat/2, joystickRect.y + joystickEbat/2);
			}else{
				// Joystick'in ilk durumu - dinamik olduğu için görünmez
				gorunurluk = 0;
				// Dynamic mode starts invisible with an empty rect until a qualifying touch
				// begins.
				joystickGorunumRect = new Rect();
			}
        }	
		
		// Joystick kontrolü
        void Update() {
			// Hiçbir dokunulmadığını kabul et
			bool dokunulmaVar = false;
			
            // Dokunmaları kontrol et
            foreach(Touch dokunma in Input.touches) {
				// Eğer daha önce parmak seçilmediyse
				if(parmakId == -1) {
					// Bu yeni bir dokunma ise
					if(dokunma.phase == TouchPhase.Began) {
						// Dinamik konumlandırma aktifse
						if(dinamikKonumlandir) {
							// Eğer joystick oluşturulabilir bir pozisyonsa
							if(JoystickOlusturulsunMu(new Vector2(dokunma.position.x,Screen.height - dokunma.position.y)) ){ 
								parmakId = dokunma.fingerId;
								dokunulmaVar = true;
								// Yeni dokunmanın üstüne joystick oluştur
								joystickRect = new Rect(dokunma.position.x - joystickEbat/2, Screen.height - dokunma.position.y - joystickEbat/2, joystickEbat, joystickEbat);
								joystickGorunumRect = joystickRect;
								// Touch y grows upward, so it is flipped to match the rect's GUI
								// coordinates.
								merkezNoktasi = new Vector2(dokunma.position.x, joystickRect.y + joystickEbat/2);
							}
						}
						else {
							// Dokunma zaten joystick bölgesindeyse
							if(joystickRect.Contains(new Vector2(dokunma.position.x,Screen.height - dokunma.position.y)) ){
								// In fixed mode, only a touch that begins inside the rect claims
								// the stick.
								parmakId = dokunma.fingerId;
								// Joystick'i kimildat
								JoystickKimildat(dokunma.position);
								dokunulmaVar = true;
							}
						}
					}				
				} else { // Bu dokunma, şu anda taşınan parmak ise
					// Bu dokunmanın ID'sinin joystick'i kontrol eden ID ile aynı olduğundan emin ol ve ID geçerli ise
					if(parmakId == dokunma.fingerId) {
						// Parmağın devam ettiğini belirt
						dokunulmaVar = true;
						// Eğer dokunma hareketliyse, joystick'i kımıldat
						if(dokunma.phase == TouchPhase.Moved || dokunma.phase == TouchPhase.Stationary ) {
							// Ended and Canceled touches still count as held, keeping the last
							// sonuc. The reset happens on the first frame the finger is gone.
							JoystickKimildat(dokunma.position);
						}
					}
				} // Yukarıdaki ikinci "if" ifadesinin sonu
			} // Foreach döngüsünün bitimi
			
			// Eğer hiçbir şekilde dokunma yoksa
			if(!dokunulmaVar) {
				//Parmak ID'sini sıfırla (hiçbir parmağın şimdi kullanılmadığını göstermek için)
				parmakId=-1; 
				// Çıkış değerlerini sıfırla
    	        sonuc = Vector2.zero;
				// Joystick'i eski haline geri getir
				joystickGorunumRect = joystickRect;
				
				// Eğer dinamiklik aktifse, joystick'i kaybolacak şekilde bir animasyon ekle
				if(dinamikKonumlandir) {
					// Fades at 5 per second, so going from fully visible to hidden takes 0.2 s.
					gorunurluk -= Time.deltaTime * 5;
					if(gorunurluk <0)gorunurluk = 0;
				}
			} else {
				// Joystick görünmezse - onu görünür yap
				if(dinamikKonumlandir) {
					gorunurluk += Time.deltaTime * 5;
					if(gorunurluk >1)gorunurluk = 1;
				}
			}
        }
		
		// Joystick'i belirtilen bir noktaya taşı
		public virtual void JoystickKimildat(Vector2 pozisyon) {
			// Eğer sadece x ekseninde hareket etmek mümkünse	
			if(hareketEkseni == HareketModu.SadeceX)
				pozisyon.y = merkezNoktasi.y;
			else 
				pozisyon.y = Screen.height - pozisyon.y;
			
			// Eğer sadece y ekseninde hareket etmek mümkünse 
			if(hareketEkseni == HareketModu.SadeceY)
				pozisyon.x = merkezNoktasi.x;
			
			// Parmağın pozisyonunu merkezden olan uzaklığa göre ayarla
            if(Vector2.Distance(pozisyon,merkezNoktasi)>hareketAlaniYaricap) {
				// Clamps the knob to the circle. With radius 128, a drag 256 pixels right gives
				// sonuc.x = 1.
				Vector2 yon = (pozisyon - merkezNoktasi).normalized;
				pozisyon = merkezNoktasi + yon*hareketAlaniYaricap;
			}
			
			// joystick'in pozisyonunu değiştir
            joystickGorunumRect.x = pozisyon.x - joystickEbat/2;
			// Positions are in GUI coordinates, so sonuc.y is negated to make upward positive.
			joystickGorunumRect.y = pozisyon.y - joystickEbat/2;
			
			// Çıkış vektörünü belirle (merkezden uzaklığın hareket alanı yarıçapına oranı)
            sonuc = new Vector2((pozisyon.x - merkezNoktasi.x)/hareketAlaniYaricap, -(pozisyon.y - merkezNoktasi.y)/hareketAlaniYaricap);
		}
        
       // Joystick oluşturulabilir mi?
       	public virtual bool JoystickOlusturulsunMu(Vector2 pozisyon) {	
			bool izinli = false;
			// Integer halving: on a 1280-wide screen, only touches with x below 640 may create a
			// stick.
			if(pozisyon.x < Screen.width/2)izinli = true;
			return izinli;
		}
		
		// Joystick'i ekrana çiz
        void OnGUI() {
			// The fade alpha applies only to this texture. Afterwards alpha is set to 1, not to
			// its previous value.
			Color eskiRenk = GUI.color;
			eskiRenk.a = gorunurluk;
			GUI.color = eskiRenk;
            
            GUI.DrawTexture(joystickGorunumRect,joystickTexture); 
            
			eskiRenk = GUI.color;
			eskiRenk.a = 1;
			GUI.color = eskiRenk;
        }
    }
