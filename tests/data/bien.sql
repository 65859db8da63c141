-- Bien job tests (tests/BienJobTests.cs): buyers CariNo 400-499, documents IslemNo 4000-4999.
-- 401 is in the integrators' directory (an e-invoice user), though the ERP does not know it yet;
-- 402 and 404 are not; 403 is, with no mailbox stored.
INSERT INTO AMUSTERI(MUSNO,MUSKOD,MUSADI,MUSVERGI,MUSVERNO,KULNO,MUSIL,MUSILCE,Kilitli) VALUES
  (401,'5550012345','KARADENİZ MAKİNE SANAYİ A.Ş.','Çarşıbaşı','5550012345',1,'TRABZON','ORTAHİSAR','Açık'),
  (402,'9990004021','YILDIZ KIRTASİYE LTD. ŞTİ.','Alemdağ','9990004021',1,'İSTANBUL','ÜMRANİYE','Açık'),
  (403,'6110098765','EGE TEKSTİL ANONİM ŞİRKETİ','Bornova','6110098765',1,'İZMİR','BORNOVA','Açık'),
  (404,'9990004041','DENİZ ECZA DEPOSU','Konak','9990004041',1,'İZMİR','KONAK','Açık')
INSERT INTO Adres(CariNo,CariKodu,CariAdi,AdresNo,Adres1,Mahalle,Sokak,BinaAdi,BinaNo,KapiNo,Ilce,Il,PostaKodu,Ulke,Tel1,EPosta,WebAdres,
  VergiDairesi,VergiNo,KulNo,eFaturaMukellefimi,Alias) VALUES
  (401,'5550012345','KARADENİZ MAKİNE SANAYİ A.Ş.',1,'Sanayi Sitesi 3. Blok No:14','Sanayi Mah.','3. Blok','Sanayi Sitesi','14','1','Ortahisar','Trabzon','61000','Türkiye','04623330000','muhasebe@karadenizmakine.com.tr','','Çarşıbaşı','5550012345',1,'false',''),
  (402,'9990004021','YILDIZ KIRTASİYE LTD. ŞTİ.',1,'Atatürk Cad. No:21','Atatürk Mah.','Atatürk Cad.','','21','2','Ümraniye','İstanbul','34764','Türkiye','02164440000','fatura@yildizkirtasiye.com.tr','','Alemdağ','9990004021',1,'false',''),
  (403,'6110098765','EGE TEKSTİL ANONİM ŞİRKETİ',1,'Kazım Dirik Mah. 372 Sok. No:8','Kazım Dirik Mah.','372 Sok.','','8','1','Bornova','İzmir','35100','Türkiye','02324440000','info@egetekstil.com.tr','','Bornova','6110098765',1,'false',''),
  (404,'9990004041','DENİZ ECZA DEPOSU',1,'Cumhuriyet Blv. No:40','Alsancak Mah.','Cumhuriyet Blv.','','40','5','Konak','İzmir','35220','Türkiye','02324550000','siparis@denizecza.com.tr','','Konak','9990004041',1,'true','')
INSERT INTO AMusteri1(CariNo,email_1,email_2) VALUES (401,'',''), (402,'',''), (403,'',''), (404,'urn:mail:eskipk@denizecza.com.tr','')
GO
-- 4001 e-invoice (SendIntegration), 4002 e-archive (SendIntegration), 4003 status (GetSalesStatus),
-- 4004 credit note (SendCreditNote), 4005 PreviewIntegration, 4006 PreviewIntegrationXml,
-- 4007 wrong credentials, 4008 sent twice, 4009 despatch (PrewDespatchNote), 4010 GetSalesIntegration,
-- 4011 the imports over every integrator
INSERT INTO STOKHARDETBAG(IslemNo,CariNo,FaturaTarihi,FaturaTuru,SatisTuru,IletimTuru,Tip,OdemeBilgisi,Aciklama) VALUES
  (4001,401,'2026-12-10 10:00:00','TICARIFATURA','SATIS','0',1,'Havale','Sipariş 4001'),
  (4002,402,'2026-12-10 11:00:00','TEMELFATURA','SATIS','0',1,'Kredi Kartı','Sipariş 4002'),
  (4003,402,'2026-12-11 09:30:00','TEMELFATURA','SATIS','0',1,'Havale',NULL),
  (4004,404,'2026-12-11 14:00:00','TEMELFATURA','SATIS','2',4,'Havale','Müstahsil 4004'),
  (4005,401,'2026-12-12 10:00:00','TICARIFATURA','SATIS','1',1,'Havale',NULL),
  (4006,402,'2026-12-12 11:00:00','TEMELFATURA','SATIS','2',1,'Havale',NULL),
  (4007,401,'2026-12-12 12:00:00','TEMELFATURA','SATIS','1',1,'Havale',NULL),
  (4008,402,'2026-12-12 13:00:00','TEMELFATURA','SATIS','0',1,'Havale',NULL),
  (4009,401,'2026-12-13 08:00:00','TEMELFATURA','SEVK','1',3,NULL,NULL),
  (4010,402,'2026-12-13 10:00:00','TEMELFATURA','SATIS','2',1,'Havale',NULL),
  (4011,402,'2026-12-13 11:00:00','TEMELFATURA','SATIS','2',1,'Havale',NULL)
INSERT INTO STOKHAR(IslemNo2,IslemNo,FaturaTarihi,SiraNo,StokNo,StokKodu,StokAdi,Birim,Miktar,BirimFiyat,Tutar,Kdv,KdvTutari,TopTutar,SonTutar,DovizTut) VALUES
  (400101,4001,'2026-12-10 10:00:00',1,1,'STK001','Laptop Çantası','Adet',10,450,4500,20,900,4500,5400,4500),
  (400102,4001,'2026-12-10 10:00:00',2,3,'STK003','Kitap','Adet',25,120,3000,10,300,3000,3300,3000),
  (400201,4002,'2026-12-10 11:00:00',1,2,'STK002','USB Bellek 32GB','Adet',4,175,700,20,140,700,840,700),
  (400301,4003,'2026-12-11 09:30:00',1,4,'STK004','Danışmanlık Hizmeti','Saat',3,1500,4500,20,900,4500,5400,4500),
  (400401,4004,'2026-12-11 14:00:00',1,3,'STK003','Kitap','Adet',100,40,4000,10,400,4000,4400,4000),
  (400501,4005,'2026-12-12 10:00:00',1,1,'STK001','Laptop Çantası','Adet',2,450,900,20,180,900,1080,900),
  (400601,4006,'2026-12-12 11:00:00',1,2,'STK002','USB Bellek 32GB','Adet',3,175,525,20,105,525,630,525),
  (400701,4007,'2026-12-12 12:00:00',1,2,'STK002','USB Bellek 32GB','Adet',1,175,175,20,35,175,210,175),
  (400801,4008,'2026-12-12 13:00:00',1,3,'STK003','Kitap','Adet',7,120,840,10,84,840,924,840),
  (400901,4009,'2026-12-13 08:00:00',1,1,'STK001','Laptop Çantası','Adet',5,0,0,0,0,0,0,0),
  (401001,4010,'2026-12-13 10:00:00',1,3,'STK003','Kitap','Adet',5,120,600,10,60,600,660,600),
  (401002,4010,'2026-12-13 10:00:00',2,2,'STK002','USB Bellek 32GB','Adet',4,175,700,20,140,700,840,700),
  (401101,4011,'2026-12-13 11:00:00',1,4,'STK004','Danışmanlık Hizmeti','Saat',2,1500,3000,20,600,3000,3600,3000)
INSERT INTO Tevkifat(IslemNo,IslemNo2,StokNo,Kod,TevkifatOrani,TevkifatTutari) VALUES (4004,400401,3,'0003',2,80)
GO
