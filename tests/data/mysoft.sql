-- MySoft job tests (tests/MySoftJobTests.cs): buyers CariNo 300-399, documents IslemNo 3000-3999.
-- 301 a registered e-invoice user, 302 a person not registered (e-archive), 303 registered at the
-- integrator but not yet flagged here, 304/305 mailbox lookups, 306 a producer (credit note).
INSERT INTO Adres(CariNo,CariKodu,CariAdi,Sokak,BinaNo,Ilce,Il,PostaKodu,Ulke,EPosta,Ad,Soyad,VergiDairesi,VergiNo,eFaturaMukellefimi,Alias) VALUES
  (301,'M301','ANADOLU GIDA SANAYİ VE TİCARET LTD. ŞTİ.','Atatürk Bulvarı','120','Çankaya','Ankara','06680','Türkiye','muhasebe@anadolugida.com.tr','','','Kavaklıdere','3880412345','true','urn:mail:defaultpk@anadolugida.com.tr'),
  (302,'M302','Ayşe Yılmaz','Bağdat Cad.','45','Maltepe','İstanbul','34840','Türkiye','ayse.yilmaz@example.com','Ayşe','Yılmaz','Maltepe','12345678901','false',''),
  (303,'M303','EGE TEKSTİL ANONİM ŞİRKETİ','372 Sok.','8','Bornova','İzmir','35040','Türkiye','','','','Bornova','6110098765','false',''),
  (304,'M304','MARMARA LOJİSTİK A.Ş.','5. Cad.','2','Gebze','Kocaeli','41400','Türkiye','','','','Gebze','4470055512','false',''),
  (305,'M305','DENİZ KIRTASİYE','Liman Cad.','7','Konak','İzmir','35250','Türkiye','','','','Konak','9990001112','true','urn:mail:eskipk@denizkirtasiye.com.tr'),
  (306,'M306','Mehmet Demir','Köy Yolu','1','Tire','İzmir','35900','Türkiye','','Mehmet','Demir','Tire','23456789012','false','')
INSERT INTO AMusteri1(CariNo,email_1,email_2) VALUES
  (301,'urn:mail:defaultpk@anadolugida.com.tr','urn:mail:defaultpk@anadolugida.com.tr'), (302,'',''), (303,'',''), (304,'',''),
  (305,'urn:mail:eskipk@denizkirtasiye.com.tr',''), (306,'','')

-- 3001 e-invoice to 301, 3002 e-archive to 302, 3003 e-invoice to 303, 3004 credit note (producer
-- receipt) to 306 with withholding, 3005 e-invoice to 301 for the previews, 3006 e-invoice to 301
-- for the status poll, 3007 e-invoice to 305 (flagged here, unknown to the integrator), 3008 a
-- despatch advice to 301, 3009 e-invoice to 301 queued for the automatic send, 3010 e-invoice to
-- 301 sent twice.
INSERT INTO STOKHARDETBAG(IslemNo,CariNo,FaturaTarihi,FaturaTuru,SatisTuru,IletimTuru,Tip,OdemeBilgisi,Aciklama) VALUES
  (3001,301,'2026-10-20','TICARIFATURA','SATIS','0',1,'Havale','Ekim siparişi'),
  (3002,302,'2026-10-21','TEMELFATURA','SATIS','0',2,'Kredi Kartı',''),
  (3003,303,'2026-10-22','TEMELFATURA','SATIS','0',1,'Havale',''),
  (3004,306,'2026-10-23','TEMELFATURA','SATIS','0',4,'Havale','Zeytin alımı'),
  (3005,301,'2026-10-24','TEMELFATURA','SATIS','0',1,'Havale',''),
  (3006,301,'2026-10-25','TEMELFATURA','SATIS','0',1,'Havale',''),
  (3007,305,'2026-10-26','TEMELFATURA','SATIS','0',1,'Havale',''),
  (3009,301,'2026-10-28','TEMELFATURA','SATIS','0',1,'Havale',''),
  (3010,301,'2026-10-29','TEMELFATURA','SATIS','0',1,'Havale','')
INSERT INTO STOKHARDETBAG(IslemNo,CariNo,FaturaTarihi,SatisTuru,Tip,Plaka,SoforAdi,EhliyetNo) VALUES (3008,301,'2026-10-27','SEVK',3,'06 MYS 08','Veli Şahin','06-654321')
INSERT INTO STOKHAR(IslemNo2,IslemNo,SiraNo,FaturaTarihi,StokNo,StokKodu,StokAdi,Birim,Miktar,BirimFiyat,Tutar,Kdv,KdvTutari,TopTutar,SonTutar,DovizTut) VALUES
  (30011,3001,1,'2026-10-20',1,'STK001','Laptop Çantası','Adet',4,750,3000,20,600,3000,3600,3000),
  (30012,3001,2,'2026-10-20',3,'STK003','Kitap','Adet',10,85.5,855,10,85.5,855,940.5,855),
  (30021,3002,1,'2026-10-21',2,'STK002','USB Bellek 32GB','Adet',3,240,720,20,144,720,864,720),
  (30031,3003,1,'2026-10-22',4,'STK004','Danışmanlık Hizmeti','Adet',6,1250,7500,20,1500,7500,9000,7500),
  (30041,3004,1,'2026-10-23',3,'STK003','Kitap','Adet',50,40,2000,10,200,2000,2200,2000),
  (30051,3005,1,'2026-10-24',1,'STK001','Laptop Çantası','Adet',2,750,1500,20,300,1500,1800,1500),
  (30061,3006,1,'2026-10-25',2,'STK002','USB Bellek 32GB','Adet',10,240,2400,20,480,2400,2880,2400),
  (30071,3007,1,'2026-10-26',3,'STK003','Kitap','Adet',20,85.5,1710,10,171,1710,1881,1710),
  (30081,3008,1,'2026-10-27',1,'STK001','Laptop Çantası','Adet',8,750,6000,20,1200,6000,7200,6000),
  (30082,3008,2,'2026-10-27',2,'STK002','USB Bellek 32GB','Adet',15,240,3600,20,720,3600,4320,3600),
  (30091,3009,1,'2026-10-28',1,'STK001','Laptop Çantası','Adet',3,750,2250,20,450,2250,2700,2250),
  (30101,3010,1,'2026-10-29',2,'STK002','USB Bellek 32GB','Adet',5,240,1200,20,240,1200,1440,1200)
INSERT INTO Tevkifat(IslemNo,IslemNo2,StokNo,Kod,TevkifatOrani,TevkifatTutari) VALUES (3004,30041,3,'0003',2,40)
GO
