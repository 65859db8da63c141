-- Test data of the DRAVIDOR job tests (tests/DravidorJobTests.cs): buyers CariNo 101-107 and
-- documents IslemNo 1001-1018. The registered buyers' VKNs and PK aliases are the integrators'
-- stand-in's seeded taxpayers; 9990001112 is registered nowhere (an e-archive buyer).
INSERT INTO Adres(CariNo,CariKodu,CariAdi,Adres1,Mahalle,Sokak,BinaNo,KapiNo,Ilce,Il,PostaKodu,Ulke,Tel1,EPosta,VergiDairesi,VergiNo,eFaturaMukellefimi) VALUES
  (101,'120.101','ANADOLU GIDA SANAYİ VE TİCARET LTD. ŞTİ.','Atatürk Bulvarı No:120','Kızılay Mah.','Atatürk Bulvarı','120','4','Çankaya','Ankara','06420','Türkiye','03124440101','muhasebe@anadolugida.com.tr','Kavaklıdere','3880412345','true'),
  (102,'120.102','EGE TEKSTİL ANONİM ŞİRKETİ','Kazım Dirik Mah. 372 Sok. No:8','Kazım Dirik Mah.','372 Sok.','8','1','Bornova','İzmir','35100','Türkiye','02324440102','fatura@egetekstil.com.tr','Bornova','6110098765','true'),
  (103,'120.103','MARMARA LOJİSTİK A.Ş.','Organize Sanayi Bölgesi 5. Cad. No:2','OSB','5. Cad.','2','','Gebze','Kocaeli','41400','Türkiye','02624440103','','Gebze','4470055512','true'),
  (104,'120.104','YILDIZ KIRTASİYE','Cumhuriyet Cad. No:45','Merkez Mah.','Cumhuriyet Cad.','45','2','Merkez','Eskişehir','26010','Türkiye','02224440104','siparis@yildizkirtasiye.com.tr','Eskişehir','9990001112','false'),
  (105,'120.105','MARMARA LOJİSTİK A.Ş. ŞUBE','OSB 5. Cad. No:2','OSB','5. Cad.','2','','Gebze','Kocaeli','41400','Türkiye','','','Gebze','4470055512','false'),
  (106,'120.106','YILDIZ KIRTASİYE ŞUBE','Cumhuriyet Cad. No:47','Merkez Mah.','Cumhuriyet Cad.','47','','Merkez','Eskişehir','26010','Türkiye','','','Eskişehir','9990001112','true'),
  (107,'120.107','YILDIZ KIRTASİYE DEPO','Sanayi Cad. No:3','Sanayi Mah.','Sanayi Cad.','3','','Merkez','Eskişehir','26010','Türkiye','','','Eskişehir','9990001112','true')
INSERT INTO AMusteri1(CariNo,email_1,email_2) VALUES
  (101,'urn:mail:defaultpk@anadolugida.com.tr','urn:mail:defaultpk@anadolugida.com.tr'), (102,'urn:mail:faturapk@egetekstil.com.tr',''),
  (103,'urn:mail:merkezpk@marmaralojistik.com.tr',''), (104,'',''), (105,'',''), (106,'urn:mail:eskipk@yildizkirtasiye.com.tr',''),
  (107,'urn:mail:eskipk@yildizkirtasiye.com.tr','')
INSERT INTO AMUSTERI(MUSNO,MUSKOD,MUSADI,MUSVERNO) VALUES
  (101,'120.101','ANADOLU GIDA','3880412345'), (102,'120.102','EGE TEKSTİL','6110098765'), (103,'120.103','MARMARA LOJİSTİK','4470055512'),
  (104,'120.104','YILDIZ KIRTASİYE','9990001112'), (105,'120.105','MARMARA LOJİSTİK ŞUBE','4470055512'),
  (106,'120.106','YILDIZ KIRTASİYE ŞUBE','9990001112'), (107,'120.107','YILDIZ KIRTASİYE DEPO','9990001112')
INSERT INTO ACARI(ISLEMNO,CariNo,Borc,Alacak) VALUES (900,101,25000,12500)
GO
-- Documents: 1001 e-invoice (VAT 20/10/1), 1002 e-archive (credit card), 1003 withholding (604, 50%),
-- 1004-1005 queued for AutomaticSendInvoice, 1006 waiting for its number (InvoiceCheckUpdate),
-- 1007-1008 previews, 1009-1014 sent by the tests before they ask about them,
-- 1015 a return (SendCreditNote), 1016 to a buyer flagged as registered whose VKN is not (refused),
-- 1017 a despatch advice (PrewDespatchNote), 1018 an invoice in US dollars.
INSERT INTO STOKHARDETBAG(IslemNo,CariNo,FaturaTuru,SatisTuru,Aciklama,OdemeBilgisi,UUID,Entegrator) VALUES
  (1001,101,'TICARIFATURA','SATIS','Kasım siparişi',NULL,NULL,NULL),
  (1002,104,'TEMELFATURA','SATIS','Mağaza satışı','Kredi Kartı',NULL,NULL),
  (1003,102,'TEMELFATURA','TEVKIFAT','Danışmanlık hizmeti',NULL,NULL,NULL),
  (1004,103,'TEMELFATURA','SATIS',NULL,NULL,NULL,NULL),
  (1005,104,'TEMELFATURA','SATIS',NULL,'Havale',NULL,NULL),
  (1006,102,'TEMELFATURA','SATIS',NULL,NULL,'6b0e8d2c-4a1f-4c3e-9d57-1e2f3a4b1006',0),
  (1007,102,'TEMELFATURA','TEVKIFAT','Danışmanlık hizmeti',NULL,NULL,NULL),
  (1008,104,'TEMELFATURA','SATIS',NULL,'Kredi Kartı',NULL,NULL),
  (1009,101,'TEMELFATURA','SATIS',NULL,NULL,NULL,NULL), (1010,102,'TEMELFATURA','SATIS',NULL,NULL,NULL,NULL),
  (1011,102,'TEMELFATURA','SATIS',NULL,NULL,NULL,NULL), (1012,103,'TEMELFATURA','SATIS',NULL,NULL,NULL,NULL),
  (1013,101,'TEMELFATURA','SATIS',NULL,NULL,NULL,NULL), (1014,104,'TEMELFATURA','SATIS',NULL,'Havale',NULL,NULL),
  (1015,101,'TEMELFATURA','IADE',NULL,NULL,NULL,NULL), (1016,107,'TEMELFATURA','SATIS',NULL,NULL,NULL,NULL)
INSERT INTO STOKHARDETBAG(IslemNo,CariNo,SatisTuru,Tip,Plaka,SoforAdi,EhliyetNo) VALUES (1017,101,'SEVK',3,'34 DRV 17','Ali Kaya','34-123456')
INSERT INTO STOKHARDETBAG(IslemNo,CariNo,FaturaTuru,SatisTuru,DovizKodu,DovizKuru) VALUES (1018,101,'TEMELFATURA','SATIS','USD',34.5)
INSERT INTO STOKHAR(IslemNo2,IslemNo,SiraNo,StokNo,StokKodu,StokAdi,Birim,Miktar,BirimFiyat,Tutar,IskOran,IskTutar,Kdv,KdvTutari,TopTutar,SonTutar,DovizTut) VALUES
  (100101,1001,1,1,'STK001','Laptop Çantası','Adet',4,750,3000,10,300,20,540,2700,3240,2700),
  (100102,1001,2,3,'STK003','Kitap','Adet',10,120,1200,0,0,10,120,1200,1320,1200),
  (100103,1001,3,2,'STK002','USB Bellek 32GB','Adet',25,80,2000,0,0,1,20,2000,2020,2000),
  (100201,1002,1,2,'STK002','USB Bellek 32GB','Adet',3,150,450,0,0,20,90,450,540,450),
  (100202,1002,2,3,'STK003','Kitap','Adet',2,95,190,0,0,10,19,190,209,190),
  (100301,1003,1,4,'STK004','Danışmanlık Hizmeti','Saat',20,500,10000,0,0,20,2000,10000,12000,10000),
  (100302,1003,2,3,'STK003','Kitap','Adet',5,100,500,0,0,10,50,500,550,500),
  (100401,1004,1,1,'STK001','Laptop Çantası','Adet',1,750,750,0,0,20,150,750,900,750),
  (100501,1005,1,3,'STK003','Kitap','Adet',1,120,120,0,0,10,12,120,132,120),
  (100601,1006,1,2,'STK002','USB Bellek 32GB','Adet',5,150,750,0,0,20,150,750,900,750),
  (100701,1007,1,4,'STK004','Danışmanlık Hizmeti','Saat',20,500,10000,0,0,20,2000,10000,12000,10000),
  (100702,1007,2,3,'STK003','Kitap','Adet',5,100,500,0,0,10,50,500,550,500),
  (100801,1008,1,1,'STK001','Laptop Çantası','Adet',2,750,1500,0,0,20,300,1500,1800,1500),
  (100901,1009,1,1,'STK001','Laptop Çantası','Adet',1,750,750,0,0,20,150,750,900,750),
  (101001,1010,1,3,'STK003','Kitap','Adet',3,120,360,0,0,10,36,360,396,360),
  (101101,1011,1,2,'STK002','USB Bellek 32GB','Adet',2,150,300,0,0,20,60,300,360,300),
  (101201,1012,1,4,'STK004','Danışmanlık Hizmeti','Saat',2,500,1000,0,0,20,200,1000,1200,1000),
  (101301,1013,1,1,'STK001','Laptop Çantası','Adet',1,750,750,0,0,20,150,750,900,750),
  (101401,1014,1,3,'STK003','Kitap','Adet',1,120,120,0,0,10,12,120,132,120),
  (101501,1015,1,1,'STK001','Laptop Çantası','Adet',1,750,750,0,0,20,150,750,900,750),
  (101601,1016,1,3,'STK003','Kitap','Adet',4,120,480,0,0,10,48,480,528,480),
  (101701,1017,1,1,'STK001','Laptop Çantası','Adet',6,750,4500,0,0,20,900,4500,5400,4500),
  (101702,1017,2,3,'STK003','Kitap','Adet',40,120,4800,0,0,10,480,4800,5280,4800),
  (101801,1018,1,3,'STK003','Kitap','Adet',2,10,20,0,0,10,2,20,22,20)
INSERT INTO Tevkifat(IslemNo,IslemNo2,StokNo,Kod,TevkifatOrani,TevkifatTutari) VALUES
  (1003,100301,4,'604',50,1000), (1007,100701,4,'604',50,1000)
GO
