/*
 * Holds static user-facing texts and two links. The two compensation messages are formatted once,
 * when the class is first used, so their counts are fixed at 5 and 8 for the whole process.
 */
namespace Core.Constants
{
    public static class StringConstants
    {
        public static string AdbAppolige = string.Format("В качестве компенсации за просмотр надоедливой рекламы вам начислены {0} подсказок.",5);
        public static string AdbAppoligeMore = string.Format("В качестве компенсации за просмотр надоедливой рекламы вам начислены {0} подсказок.", 8);
        public static string LuckyWheelDescription = "Кликаем по круговой стрелке и выигрываем подсказки, либо отключение рекламы на 24 часа";
        public static string LuckyWheelLink = "http://promo.example/ruletka.htm";
        public static string PrivacyPolicyLink = "https://www.appodeal.com/home/privacy-policy/";
    }
}
