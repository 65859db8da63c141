-- Test data shared by the job tests: buyers and stock cards. Each integrator's tests add their
-- own documents in their own file (IslemNo 1000-1999 DRAVIDOR, 2000-2999 EDM, 3000-3999 MySoft,
-- 4000-4999 Bien, 5000-5999 DTP).
INSERT INTO STOKKARTI(StokNo,Kodu,StokAdi,Barkodu,SatisKdv) VALUES
  (1,'STK001','Laptop Çantası','8690000000017',20), (2,'STK002','USB Bellek 32GB','8690000000024',20),
  (3,'STK003','Kitap','8690000000031',10), (4,'STK004','Danışmanlık Hizmeti','8690000000048',20)
GO
