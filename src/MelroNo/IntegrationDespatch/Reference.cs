namespace MelroNo.IntegrationDespatch {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum DemandType : int {
        
        InBox = 0,
        
        SendBox = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:dravidor:Enum")]
    public enum DespatchDocumentTypeEnum : int {
        
        DespatchAdvice = 0,
        
        ReceiptAdvice = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum FileDownloadKind : int {
        
        AllInOneZip = 0,
        
        OneByOneZip = 1,
        
        NotZipFile = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:dravidor:Enum")]
    [System.FlagsAttribute()]
    public enum FileType : int {
        
        Xml = 1,
        
        Pdf = 2,
        
        Zip = 4,
        
        Html = 8,
        
        Ubl = 16,
        
        AllInOnePdf = 32,
        
        Text = 64,
        
        Csv = 128,
        
        Xbrl = 256,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dravidor.com.tr/ei/wsdl")]
    public enum GibStatusCodeEnum : int {
        
        DRAVIDOR_ZARF_KONTROL = 0,
        
        ZARF_KUYRUGA_EKLENDI = 1,
        
        ZARF_ISLENIYOR = 2,
        
        ZIP_DOSYASI_DEGIL = 3,
        
        ZARF_ID_UZUNLUGU_GECERSIZ = 4,
        
        ZARF_ARSIVDEN_KOPYALANAMADI = 5,
        
        ZIP_ACILAMADI = 6,
        
        ZIP_BIR_DOSYA_ICERMELI = 7,
        
        XML_DOSYASI_DEGIL = 8,
        
        ZARF_ID_VE_XML_DOSYASININ_ADI_AYNI_OLMALI = 9,
        
        DOKUMAN_AYRISTIRILAMADI = 10,
        
        ZARF_ID_YOK = 11,
        
        ZARF_ID_VE_ZIP_DOSYASI_ADI_AYNI_OLMALI = 12,
        
        GECERSIZ_VERSIYON = 13,
        
        SCHEMATRON_KONTROL_SONUCU_HATALI = 14,
        
        XML_SEMA_KONTROLUNDEN_GECEMEDI = 15,
        
        IMZA_SAHIBI_TCKN_VKN_ALINAMADI = 16,
        
        IMZA_KAYDEDILEMEDI = 17,
        
        SISTEMDE_ZARF_FATURA_VAR = 18,
        
        YETKI_KONTROL_EDILEMEDI = 19,
        
        GONDERICI_BIRIM_YETKISI_YOK = 20,
        
        POSTA_KUTUSU_YETKISI_YOK = 21,
        
        IMZA_YETKISI_KONTROL_EDILEMEDI = 22,
        
        IMZA_SAHIBI_YETKISIZ = 23,
        
        GEÇERSIZ_IMZA = 24,
        
        ADRES_KONTROL_EDILEMEDI = 25,
        
        ADRES_BULUNAMADI = 26,
        
        KULLANICI_EKLENEMEDI = 27,
        
        KULLANICI_SILENEMEDI = 28,
        
        SISTEM_YANITI_HAZIRLANAMADI = 29,
        
        SISTEM_HATASI = 30,
        
        ZARF_BASARIYLA_ISLENDI = 31,
        
        DOKUMAN_BULUNAN_ADRESE_GONDERILEMEDI = 32,
        
        DOKUMAN_GONDERIMI_BASARISIZ_SONLANDI = 33,
        
        HEDEFTEN_SISTEM_YANITI_GELMEDI = 34,
        
        HEDEFTEN_SISTEM_YANITI_BASARISIZ_GELDI = 35,
        
        BASARIYLA_TAMAMLANDI = 36,
    }
}
