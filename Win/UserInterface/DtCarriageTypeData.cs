/*
 * Holds one DT_CARRIAGE_TYPE row: site, delivery type ID and name, carriage type, a nationwide
 * uniform charge, 47 per-prefecture charges and an explanation. One SetData overload fills all 53
 * fields from a DataRow by column name. The other reads a string array by position from
 * INDEX_DATA_START, taking the site ID from the running site instead. The properties are plain
 * wrappers over the fields with no checks.
 */
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// テーブル：DT_CARRIAGE_TYPE（運賃種別）のデータクラス
    /// </summary>
    public class DtCarriageTypeData : AbstractDataClass
    {
        #region カラム名
        /// <summary>カラム名（サイトID）</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名（運賃種別ID）</summary>
        public const string COLUMN_DELI_TYPE_ID = "DELI_TYPE_ID";
        /// <summary>カラム名（運賃種別名）</summary>
        public const string COLUMN_DELI_TYPE_NAME = "DELI_TYPE_NAME";
        /// <summary>カラム名（送料の種類）</summary>
        public const string COLUMN_CARRIAGE_TYPE = "CARRIAGE_TYPE";
        /// <summary>カラム名（送料全国一律）</summary>
        public const string COLUMN_CARRIAGE_UNIFORM = "CARRIAGE_UNIFORM";
        /// <summary>カラム名（送料北海道）</summary>
        public const string COLUMN_CARRIAGE_HOKKAIDO = "CARRIAGE_HOKKAIDO";
        /// <summary>カラム名（送料青森）</summary>
        public const string COLUMN_CARRIAGE_AOMORI = "CARRIAGE_AOMORI";
        /// <summary>カラム名（送料岩手）</summary>
        public const string COLUMN_CARRIAGE_IWATE = "CARRIAGE_IWATE";
        /// <summary>カラム名（送料秋田）</summary>
        public const string COLUMN_CARRIAGE_AKITA = "CARRIAGE_AKITA";
        /// <summary>カラム名（送料山形）</summary>
        public const string COLUMN_CARRIAGE_YAMAGATA = "CARRIAGE_YAMAGATA";
        /// <summary>カラム名（送料宮城）</summary>
        public const string COLUMN_CARRIAGE_MIYAGI = "CARRIAGE_MIYAGI";
        /// <summary>カラム名（送料福島）</summary>
        public const string COLUMN_CARRIAGE_FUKUSHIMA = "CARRIAGE_FUKUSHIMA";
        /// <summary>カラム名（送料茨城）</summary>
        public const string COLUMN_CARRIAGE_IBARAGI = "CARRIAGE_IBARAGI";
        /// <summary>カラム名（送料栃木）</summary>
        public const string COLUMN_CARRIAGE_TOCHIGI = "CARRIAGE_TOCHIGI";
        /// <summary>カラム名（送料山梨）</summary>
        public const string COLUMN_CARRIAGE_YAMANASHI = "CARRIAGE_YAMANASHI";
        /// <summary>カラム名（送料群馬）</summary>
        public const string COLUMN_CARRIAGE_GUMMA = "CARRIAGE_GUMMA";
        /// <summary>カラム名（送料東京）</summary>
        public const string COLUMN_CARRIAGE_TOKYO = "CARRIAGE_TOKYO";
        /// <summary>カラム名（送料神奈川）</summary>
        public const string COLUMN_CARRIAGE_KANAGAWA = "CARRIAGE_KANAGAWA";
        /// <summary>カラム名（送料千葉）</summary>
        public const string COLUMN_CARRIAGE_CHIBA = "CARRIAGE_CHIBA";
        /// <summary>カラム名（送料埼玉）</summary>
        public const string COLUMN_CARRIAGE_SAITAMA = "CARRIAGE_SAITAMA";
        /// <summary>カラム名（送料長野）</summary>
        public const string COLUMN_CARRIAGE_NAGANO = "CARRIAGE_NAGANO";
        /// <summary>カラム名（送料新潟）</summary>
        public const string COLUMN_CARRIAGE_NIIGATA = "CARRIAGE_NIIGATA";
        /// <summary>カラム名（送料石川）</summary>
        public const string COLUMN_CARRIAGE_ISHIKAWA = "CARRIAGE_ISHIKAWA";
        /// <summary>カラム名（送料福井）</summary>
        public const string COLUMN_CARRIAGE_FUKUI = "CARRIAGE_FUKUI";
        /// <summary>カラム名（送料富山）</summary>
        public const string COLUMN_CARRIAGE_TOYAMA = "CARRIAGE_TOYAMA";
        /// <summary>カラム名（送料静岡）</summary>
        public const string COLUMN_CARRIAGE_SHIZUOKA = "CARRIAGE_SHIZUOKA";
        /// <summary>カラム名（送料愛知）</summary>
        public const string COLUMN_CARRIAGE_AICHI = "CARRIAGE_AICHI";
        /// <summary>カラム名（送料岐阜）</summary>
        public const string COLUMN_CARRIAGE_GIFU = "CARRIAGE_GIFU";
        /// <summary>カラム名（送料三重）</summary>
        public const string COLUMN_CARRIAGE_MIE = "CARRIAGE_MIE";
        /// <summary>カラム名（送料兵庫）</summary>
        public const string COLUMN_CARRIAGE_HYOGO = "CARRIAGE_HYOGO";
        /// <summary>カラム名（送料大阪）</summary>
        public const string COLUMN_CARRIAGE_OSAKA = "CARRIAGE_OSAKA";
        /// <summary>カラム名（送料京都）</summary>
        public const string COLUMN_CARRIAGE_KYOTO = "CARRIAGE_KYOTO";
        /// <summary>カラム名（送料滋賀）</summary>
        public const string COLUMN_CARRIAGE_SHIGA = "CARRIAGE_SHIGA";
        /// <summary>カラム名（送料奈良）</summary>
        public const string COLUMN_CARRIAGE_NARA = "CARRIAGE_NARA";
        /// <summary>カラム名（送料和歌山）</summary>
        public const string COLUMN_CARRIAGE_WAKAYAMA = "CARRIAGE_WAKAYAMA";
        /// <summary>カラム名（送料岡山）</summary>
        public const string COLUMN_CARRIAGE_OKAYAMA = "CARRIAGE_OKAYAMA";
        /// <summary>カラム名（送料鳥取）</summary>
        public const string COLUMN_CARRIAGE_TOTTORI = "CARRIAGE_TOTTORI";
        /// <summary>カラム名（送料広島）</summary>
        public const string COLUMN_CARRIAGE_HIROSHIMA = "CARRIAGE_HIROSHIMA";
        /// <summary>カラム名（送料島根）</summary>
        public const string COLUMN_CARRIAGE_SHIMANE = "CARRIAGE_SHIMANE";
        /// <summary>カラム名（送料山口）</summary>
        public const string COLUMN_CARRIAGE_YAMAGUCHI = "CARRIAGE_YAMAGUCHI";
        /// <summary>カラム名（送料香川）</summary>
        public const string COLUMN_CARRIAGE_KAGAWA = "CARRIAGE_KAGAWA";
        /// <summary>カラム名（送料徳島）</summary>
        public const string COLUMN_CARRIAGE_TOKUSHIMA = "CARRIAGE_TOKUSHIMA";
        /// <summary>カラム名（送料愛媛）</summary>
        public const string COLUMN_CARRIAGE_EHIME = "CARRIAGE_EHIME";
        /// <summary>カラム名（送料高知）</summary>
        public const string COLUMN_CARRIAGE_KOCHI = "CARRIAGE_KOCHI";
        /// <summary>カラム名（送料福岡）</summary>
        public const string COLUMN_CARRIAGE_FUKUOKA = "CARRIAGE_FUKUOKA";
        /// <summary>カラム名（送料大分）</summary>
        public const string COLUMN_CARRIAGE_OITA = "CARRIAGE_OITA";
        /// <summary>カラム名（送料宮崎）</summary>
        public const string COLUMN_CARRIAGE_MIYAZAKI = "CARRIAGE_MIYAZAKI";
        /// <summary>カラム名（送料佐賀）</summary>
        public const string COLUMN_CARRIAGE_SAGA = "CARRIAGE_SAGA";
        /// <summary>カラム名（送料長崎）</summary>
        public const string COLUMN_CARRIAGE_NAGASAKI = "CARRIAGE_NAGASAKI";
        /// <summary>カラム名（送料熊本）</summary>
        public const string COLUMN_CARRIAGE_KUMAMOTO = "CARRIAGE_KUMAMOTO";
        /// <summary>カラム名（送料鹿児島）</summary>
        public const string COLUMN_CARRIAGE_KAGOSHIMA = "CARRIAGE_KAGOSHIMA";
        /// <summary>カラム名（送料沖縄）</summary>
        public const string COLUMN_CARRIAGE_OKINAWA = "CARRIAGE_OKINAWA";
        /// <summary>カラム名（説明）</summary>
        public const string COLUMN_EXPLANATION = "EXPLANATION";
        #endregion

        #region 変数宣言
        /// <summary>サイトID</summary>
        private int siteId;
        /// <summary>運賃種別ID</summary>
        private int deliTypeId;
        /// <summary>運賃種別名</summary>
        private string deliTypeName;
        /// <summary>送料の種類</summary>
        private string carriageType;
        /// <summary>送料全国一律</summary>
        private decimal carriageUniform;
        /// <summary>送料北海道</summary>
        private decimal carriageHokkaido;
        /// <summary>送料青森</summary>
        private decimal carriageAomori;
        /// <summary>送料岩手</summary>
        private decimal carriageIwate;
        /// <summary>送料秋田</summary>
        private decimal carriageAkita;
        /// <summary>送料山形</summary>
        private decimal carriageYamagata;
        /// <summary>送料宮城</summary>
        private decimal carriageMiyagi;
        /// <summary>送料福島</summary>
        private decimal carriageFukushima;
        /// <summary>送料茨城</summary>
        private decimal carriageIbaragi;
        /// <summary>送料栃木</summary>
        private decimal carriageTochigi;
        /// <summary>送料山梨</summary>
        private decimal carriageYamanashi;
        /// <summary>送料群馬</summary>
        private decimal carriageGumma;
        /// <summary>送料東京</summary>
        private decimal carriageTokyo;
        /// <summary>送料神奈川</summary>
        private decimal carriageKanagawa;
        /// <summary>送料千葉</summary>
        private decimal carriageChiba;
        /// <summary>送料埼玉</summary>
        private decimal carriageSaitama;
        /// <summary>送料長野</summary>
        private decimal carriageNagano;
        /// <summary>送料新潟</summary>
        private decimal carriageNiigata;
        /// <summary>送料石川</summary>
        private decimal carriageIshikawa;
        /// <summary>送料福井</summary>
        private decimal carriageFukui;
        /// <summary>送料富山</summary>
        private decimal carriageToyama;
        /// <summary>送料静岡</summary>
        private decimal carriageShizuoka;
        /// <summary>送料愛知</summary>
        private decimal carriageAichi;
        /// <summary>送料岐阜</summary>
        private decimal carriageGifu;
        /// <summary>送料三重</summary>
        private decimal carriageMie;
        /// <summary>送料兵庫</summary>
        private decimal carriageHyogo;
        /// <summary>送料大阪</summary>
        private decimal carriageOsaka;
        /// <summary>送料京都</summary>
        private decimal carriageKyoto;
        /// <summary>送料滋賀</summary>
        private decimal carriageShiga;
        /// <summary>送料奈良</summary>
        private decimal carriageNara;
        /// <summary>送料和歌山</summary>
        private decimal carriageWakayama;
        /// <summary>送料岡山</summary>
        private decimal carriageOkayama;
        /// <summary>送料鳥取</summary>
        private decimal carriageTottori;
        /// <summary>送料広島</summary>
        private decimal carriageHiroshima;
        /// <summary>送料島根</summary>
        private decimal carriageShimane;
        /// <summary>送料山口</summary>
        private decimal carriageYamaguchi;
        /// <summary>送料香川</summary>
        private decimal carriageKagawa;
        /// <summary>送料徳島</summary>
        private decimal carriageTokushima;
        /// <summary>送料愛媛</summary>
        private decimal carriageEhime;
        /// <summary>送料高知</summary>
        private decimal carriageKochi;
        /// <summary>送料福岡</summary>
        private decimal carriageFukuoka;
        /// <summary>送料大分</summary>
        private decimal carriageOita;
        /// <summary>送料宮崎</summary>
        private decimal carriageMiyazaki;
        /// <summary>送料佐賀</summary>
        private decimal carriageSaga;
        /// <summary>送料長崎</summary>
        private decimal carriageNagasaki;
        /// <summary>送料熊本</summary>
        private decimal carriageKumamoto;
        /// <summary>送料鹿児島</summary>
        private decimal carriageKagoshima;
        /// <summary>送料沖縄</summary>
        private decimal carriageOkinawa;
        /// <summary>説明</summary>
        private string explanation;
        #endregion

        #region プロパティ
        /// <summary>サイトID</summary>
        public int SiteId
        {
            // Comes from the row's SITE_ID, or from AdvanceProperties.SiteId when loading a
            // template line.
            get { return siteId; }
            set { siteId = value; }
        }
        /// <summary>運賃種別ID</summary>
        public int DeliTypeId
        {
            // The template overload converts this with ConvInt and NULL_VALUE_INT as its second
            // argument; the DataRow overload passes only the column value.
            get { return deliTypeId; }
            set { deliTypeId = value; }
        }
        /// <summary>運賃種別名</summary>
        public string DeliTypeName
        {
            get { return deliTypeName; }
            set { deliTypeName = value; }
        }
        /// <summary>送料の種類</summary>
        public string CarriageType
        {
            // No check against a fixed set of values; whatever SetData read is kept as is.
            get { return carriageType; }
            set { carriageType = value; }
        }
        /// <summary>送料全国一律</summary>
        public decimal CarriageUniform
        {
            // Held alongside the per-prefecture charges; nothing in this class chooses between the
            // uniform charge and the prefecture ones.
            get { return carriageUniform; }
            set { carriageUniform = value; }
        }
        /// <summary>送料北海道</summary>
        public decimal CarriageHokkaido
        {
            // Each prefecture charge is a plain decimal with no rounding or range check, so a
            // negative value is kept unchanged.
            get { return carriageHokkaido; }
            set { carriageHokkaido = value; }
        }
        /// <summary>送料青森</summary>
        public decimal CarriageAomori
        {
            get { return carriageAomori; }
            set { carriageAomori = value; }
        }
        /// <summary>送料岩手</summary>
        public decimal CarriageIwate
        {
            get { return carriageIwate; }
            set { carriageIwate = value; }
        }
        /// <summary>送料秋田</summary>
        public decimal CarriageAkita
        {
            get { return carriageAkita; }
            set { carriageAkita = value; }
        }
        /// <summary>送料山形</summary>
        public decimal CarriageYamagata
        {
            get { return carriageYamagata; }
            set { carriageYamagata = value; }
        }
        /// <summary>送料宮城</summary>
        public decimal CarriageMiyagi
        {
            get { return carriageMiyagi; }
            set { carriageMiyagi = value; }
        }
        /// <summary>送料福島</summary>
        public decimal CarriageFukushima
        {
            get { return carriageFukushima; }
            set { carriageFukushima = value; }
        }
        /// <summary>送料茨城</summary>
        public decimal CarriageIbaragi
        {
            get { return carriageIbaragi; }
            set { carriageIbaragi = value; }
        }
        /// <summary>送料栃木</summary>
        public decimal CarriageTochigi
        {
            get { return carriageTochigi; }
            set { carriageTochigi = value; }
        }
        /// <summary>送料山梨</summary>
        public decimal CarriageYamanashi
        {
            get { return carriageYamanashi; }
            set { carriageYamanashi = value; }
        }
        /// <summary>送料群馬</summary>
        public decimal CarriageGumma
        {
            get { return carriageGumma; }
            set { carriageGumma = value; }
        }
        /// <summary>送料東京</summary>
        public decimal CarriageTokyo
        {
            get { return carriageTokyo; }
            set { carriageTokyo = value; }
        }
        /// <summary>送料神奈川</summary>
        public decimal CarriageKanagawa
        {
            get { return carriageKanagawa; }
            set { carriageKanagawa = value; }
        }
        /// <summary>送料千葉</summary>
        public decimal CarriageChiba
        {
            get { return carriageChiba; }
            set { carriageChiba = value; }
        }
        /// <summary>送料埼玉</summary>
        public decimal CarriageSaitama
        {
            get { return carriageSaitama; }
            set { carriageSaitama = value; }
        }
        /// <summary>送料長野</summary>
        public decimal CarriageNagano
        {
            get { return carriageNagano; }
            set { carriageNagano = value; }
        }
        /// <summary>送料新潟</summary>
        public decimal CarriageNiigata
        {
            get { return carriageNiigata; }
            set { carriageNiigata = value; }
        }
        /// <summary>送料石川</summary>
        public decimal CarriageIshikawa
        {
            get { return carriageIshikawa; }
            set { carriageIshikawa = value; }
        }
        /// <summary>送料福井</summary>
        public decimal CarriageFukui
        {
            get { return carriageFukui; }
            set { carriageFukui = value; }
        }
        /// <summary>送料富山</summary>
        public decimal CarriageToyama
        {
            get { return carriageToyama; }
            set { carriageToyama = value; }
        }
        /// <summary>送料静岡</summary>
        public decimal CarriageShizuoka
        {
            get { return carriageShizuoka; }
            set { carriageShizuoka = value; }
        }
        /// <summary>送料愛知</summary>
        public decimal CarriageAichi
        {
            get { return carriageAichi; }
            set { carriageAichi = value; }
        }
        /// <summary>送料岐阜</summary>
        public decimal CarriageGifu
        {
            get { return carriageGifu; }
            set { carriageGifu = value; }
        }
        /// <summary>送料三重</summary>
        public decimal CarriageMie
        {
            get { return carriageMie; }
            set { carriageMie = value; }
        }
        /// <summary>送料兵庫</summary>
        public decimal CarriageHyogo
        {
            get { return carriageHyogo; }
            set { carriageHyogo = value; }
        }
        /// <summary>送料大阪</summary>
        public decimal CarriageOsaka
        {
            get { return carriageOsaka; }
            set { carriageOsaka = value; }
        }
        /// <summary>送料京都</summary>
        public decimal CarriageKyoto
        {
            get { return carriageKyoto; }
            set { carriageKyoto = value; }
        }
        /// <summary>送料滋賀</summary>
        public decimal CarriageShiga
        {
            get { return carriageShiga; }
            set { carriageShiga = value; }
        }
        /// <summary>送料奈良</summary>
        public decimal CarriageNara
        {
            get { return carriageNara; }
            set { carriageNara = value; }
        }
        /// <summary>送料和歌山</summary>
        public decimal CarriageWakayama
        {
            get { return carriageWakayama; }
            set { carriageWakayama = value; }
        }
        /// <summary>送料岡山</summary>
        public decimal CarriageOkayama
        {
            get { return carriageOkayama; }
            set { carriageOkayama = value; }
        }
        /// <summary>送料鳥取</summary>
        public decimal CarriageTottori
        {
            get { return carriageTottori; }
            set { carriageTottori = value; }
        }
        /// <summary>送料広島</summary>
        public decimal CarriageHiroshima
        {
            get { return carriageHiroshima; }
            set { carriageHiroshima = value; }
        }
        /// <summary>送料島根</summary>
        public decimal CarriageShimane
        {
            get { return carriageShimane; }
            set { carriageShimane = value; }
        }
        /// <summary>送料山口</summary>
        public decimal CarriageYamaguchi
        {
            get { return carriageYamaguchi; }
            set { carriageYamaguchi = value; }
        }
        /// <summary>送料香川</summary>
        public decimal CarriageKagawa
        {
            get { return carriageKagawa; }
            set { carriageKagawa = value; }
        }
        /// <summary>送料徳島</summary>
        public decimal CarriageTokushima
        {
            get { return carriageTokushima; }
            set { carriageTokushima = value; }
        }
        /// <summary>送料愛媛</summary>
        public decimal CarriageEhime
        {
            get { return carriageEhime; }
            set { carriageEhime = value; }
        }
        /// <summary>送料高知</summary>
        public decimal CarriageKochi
        {
            get { return carriageKochi; }
            set { carriageKochi = value; }
        }
        /// <summary>送料福岡</summary>
        public decimal CarriageFukuoka
        {
            get { return carriageFukuoka; }
            set { carriageFukuoka = value; }
        }
        /// <summary>送料大分</summary>
        public decimal CarriageOita
        {
            get { return carriageOita; }
            set { carriageOita = value; }
        }
        /// <summary>送料宮崎</summary>
        public decimal CarriageMiyazaki
        {
            get { return carriageMiyazaki; }
            set { carriageMiyazaki = value; }
        }
        /// <summary>送料佐賀</summary>
        public decimal CarriageSaga
        {
            get { return carriageSaga; }
            set { carriageSaga = value; }
        }
        /// <summary>送料長崎</summary>
        public decimal CarriageNagasaki
        {
            get { return carriageNagasaki; }
            set { carriageNagasaki = value; }
        }
        /// <summary>送料熊本</summary>
        public decimal CarriageKumamoto
        {
            get { return carriageKumamoto; }
            set { carriageKumamoto = value; }
        }
        /// <summary>送料鹿児島</summary>
        public decimal CarriageKagoshima
        {
            get { return carriageKagoshima; }
            set { carriageKagoshima = value; }
        }
        /// <summary>送料沖縄</summary>
        public decimal CarriageOkinawa
        {
            get { return carriageOkinawa; }
            set { carriageOkinawa = value; }
        }
        /// <summary>説明</summary>
        public string Explanation
        {
            // Explanation is the last field that both SetData overloads fill.
            get { return explanation; }
            set { explanation = value; }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// DataRowをセットする。
        /// </summary>
        /// <param name="row">DataRow</param>
        public override void SetData(System.Data.DataRow row)
        {
            // Columns are read by name, so their order in the query result does not matter, but
            // each COLUMN_ name used here must exist in the row's table, or the DataRow indexer
            // throws ArgumentException.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            deliTypeId = AdvanceUtil.ConvInt(row[COLUMN_DELI_TYPE_ID]);
            // Text columns go through the one-argument ConvString; unlike the template overload,
            // no NULL_VALUE_ constant is passed.
            deliTypeName = AdvanceUtil.ConvString(row[COLUMN_DELI_TYPE_NAME]);
            carriageType = AdvanceUtil.ConvString(row[COLUMN_CARRIAGE_TYPE]);
            // The uniform charge uses the same ConvDecimal call as the 47 prefecture charges that
            // follow.
            carriageUniform = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_UNIFORM]);
            // From here to Okinawa, the prefecture fields follow the order of the COLUMN_
            // constants, which is also the order the template overload reads.
            carriageHokkaido = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_HOKKAIDO]);
            carriageAomori = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_AOMORI]);
            carriageIwate = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_IWATE]);
            carriageAkita = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_AKITA]);
            carriageYamagata = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_YAMAGATA]);
            carriageMiyagi = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_MIYAGI]);
            carriageFukushima = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_FUKUSHIMA]);
            carriageIbaragi = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_IBARAGI]);
            carriageTochigi = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_TOCHIGI]);
            carriageYamanashi = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_YAMANASHI]);
            carriageGumma = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_GUMMA]);
            carriageTokyo = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_TOKYO]);
            carriageKanagawa = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_KANAGAWA]);
            carriageChiba = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_CHIBA]);
            carriageSaitama = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_SAITAMA]);
            carriageNagano = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_NAGANO]);
            carriageNiigata = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_NIIGATA]);
            carriageIshikawa = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_ISHIKAWA]);
            carriageFukui = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_FUKUI]);
            carriageToyama = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_TOYAMA]);
            carriageShizuoka = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_SHIZUOKA]);
            carriageAichi = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_AICHI]);
            carriageGifu = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_GIFU]);
            // The field names follow the column constants; CARRIAGE_MIE fills carriageMie.
            carriageMie = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_MIE]);
            carriageHyogo = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_HYOGO]);
            carriageOsaka = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_OSAKA]);
            carriageKyoto = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_KYOTO]);
            carriageShiga = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_SHIGA]);
            carriageNara = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_NARA]);
            carriageWakayama = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_WAKAYAMA]);
            carriageOkayama = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_OKAYAMA]);
            carriageTottori = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_TOTTORI]);
            carriageHiroshima = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_HIROSHIMA]);
            carriageShimane = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_SHIMANE]);
            carriageYamaguchi = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_YAMAGUCHI]);
            carriageKagawa = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_KAGAWA]);
            carriageTokushima = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_TOKUSHIMA]);
            carriageEhime = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_EHIME]);
            carriageKochi = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_KOCHI]);
            carriageFukuoka = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_FUKUOKA]);
            carriageOita = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_OITA]);
            carriageMiyazaki = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_MIYAZAKI]);
            carriageSaga = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_SAGA]);
            carriageNagasaki = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_NAGASAKI]);
            carriageKumamoto = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_KUMAMOTO]);
            carriageKagoshima = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_KAGOSHIMA]);
            // Okinawa closes the 47 prefecture assignments.
            carriageOkinawa = AdvanceUtil.ConvDecimal(row[COLUMN_CARRIAGE_OKINAWA]);
            // Explanation is read last, so a row missing only this column fails after every other
            // field has been overwritten.
            explanation = AdvanceUtil.ConvString(row[COLUMN_EXPLANATION]);
        }

        /// <summary>
        /// Stringの配列（テンプレートの1行）をセットする。サイトIDは現在のサイト。
        /// </summary>
        /// <param name="line">Stringの配列</param>
        public override void SetData(string[] line)
        {
            // c moves forward by one after each read, so the line order below is the template
            // column order; inserting or removing a line shifts every later field.
            int c = INDEX_DATA_START;
            // The site ID comes from the running site and uses no position in the array.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // Offset +0: delivery type ID, converted with NULL_VALUE_INT as ConvInt's second
            // argument.
            deliTypeId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // Offset +1: delivery type name, with NULL_VALUE_STRING as the second argument.
            deliTypeName = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Offset +2: carriage type, kept as text.
            carriageType = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Offset +3: nationwide uniform charge; decimals below all pass NULL_VALUE_DECIMAL as
            // the second argument.
            carriageUniform = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +4: Hokkaido, the first of the 47 prefecture charges, which run from +4 to
            // +50.
            carriageHokkaido = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +5: Aomori.
            carriageAomori = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +6: Iwate.
            carriageIwate = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +7: Akita.
            carriageAkita = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +8: Yamagata.
            carriageYamagata = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +9: Miyagi.
            carriageMiyagi = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +10: Fukushima.
            carriageFukushima = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +11: Ibaragi.
            carriageIbaragi = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +12: Tochigi.
            carriageTochigi = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +13: Yamanashi, read before Gumma, matching the COLUMN_ constant order.
            carriageYamanashi = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +14: Gumma.
            carriageGumma = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +15: Tokyo.
            carriageTokyo = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +16: Kanagawa.
            carriageKanagawa = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +17: Chiba.
            carriageChiba = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +18: Saitama.
            carriageSaitama = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +19: Nagano.
            carriageNagano = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +20: Niigata.
            carriageNiigata = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +21: Ishikawa.
            carriageIshikawa = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +22: Fukui.
            carriageFukui = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +23: Toyama.
            carriageToyama = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +24: Shizuoka.
            carriageShizuoka = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +25: Aichi.
            carriageAichi = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +26: Gifu.
            carriageGifu = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +27: Mie.
            carriageMie = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +28: Hyogo.
            carriageHyogo = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +29: Osaka.
            carriageOsaka = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +30: Kyoto.
            carriageKyoto = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +31: Shiga.
            carriageShiga = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +32: Nara.
            carriageNara = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +33: Wakayama.
            carriageWakayama = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +34: Okayama.
            carriageOkayama = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +35: Tottori.
            carriageTottori = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +36: Hiroshima.
            carriageHiroshima = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +37: Shimane.
            carriageShimane = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +38: Yamaguchi.
            carriageYamaguchi = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +39: Kagawa.
            carriageKagawa = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +40: Tokushima.
            carriageTokushima = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +41: Ehime.
            carriageEhime = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +42: Kochi.
            carriageKochi = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +43: Fukuoka.
            carriageFukuoka = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +44: Oita.
            carriageOita = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +45: Miyazaki.
            carriageMiyazaki = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +46: Saga.
            carriageSaga = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +47: Nagasaki.
            carriageNagasaki = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +48: Kumamoto.
            carriageKumamoto = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +49: Kagoshima.
            carriageKagoshima = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +50: Okinawa, the last of the 47 prefecture charges.
            carriageOkinawa = AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset +51 is the last read, so the array needs at least INDEX_DATA_START + 52
            // entries. A shorter one throws IndexOutOfRangeException at the first absent position,
            // after the fields before it have already been overwritten.
            explanation = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
        #endregion
    }
}
