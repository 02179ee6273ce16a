-- SportCamp's database for SQL Server: its tables and stored procedures, batches split by GO lines.
CREATE TABLE Team (No bigint PRIMARY KEY, Name nvarchar(50))
GO
CREATE TABLE Coach (No bigint PRIMARY KEY, Name nvarchar(50), Family nvarchar(50), Degree int, TNo bigint)
GO
CREATE TABLE Player (No bigint PRIMARY KEY, PName nvarchar(50), PFamily nvarchar(50), Weight nvarchar(10), Height nvarchar(10), Post nvarchar(50), Age nvarchar(10), TNo bigint, MNo bigint)
GO
CREATE TABLE Users (UserName nvarchar(50) PRIMARY KEY, Password nvarchar(50))
GO
CREATE PROCEDURE spCoachSelect @No bigint AS SELECT * FROM Coach WHERE No = @No
GO
CREATE PROCEDURE spCoachInsert @No bigint, @Name nvarchar(50), @Family nvarchar(50), @Degree int, @TNo bigint
AS INSERT INTO Coach (No, Name, Family, Degree, TNo) VALUES (@No, @Name, @Family, @Degree, @TNo)
GO
CREATE PROCEDURE spCoachUpdate @No bigint, @Name nvarchar(50), @Family nvarchar(50), @Degree int, @TNo bigint
AS UPDATE Coach SET Name = @Name, Family = @Family, Degree = @Degree, TNo = @TNo WHERE No = @No
GO
CREATE PROCEDURE spCoachDelete @No bigint AS DELETE FROM Coach WHERE No = @No
GO
CREATE PROCEDURE spPlayerSelect @No bigint AS SELECT * FROM Player WHERE No = @No
GO
CREATE PROCEDURE spPlayerInsert @No bigint, @PName nvarchar(50), @PFamily nvarchar(50), @Weight nvarchar(10), @Height nvarchar(10), @Post nvarchar(50), @Age nvarchar(10), @TNo bigint, @MNo bigint
AS INSERT INTO Player (No, PName, PFamily, Weight, Height, Post, Age, TNo, MNo) VALUES (@No, @PName, @PFamily, @Weight, @Height, @Post, @Age, @TNo, @MNo)
GO
CREATE PROCEDURE spPlayerUpdate @No bigint, @PName nvarchar(50), @PFamily nvarchar(50), @Weight nvarchar(10), @Height nvarchar(10), @Post nvarchar(50), @Age nvarchar(10), @TNo bigint, @MNo bigint
AS UPDATE Player SET PName = @PName, PFamily = @PFamily, Weight = @Weight, Height = @Height, Post = @Post, Age = @Age, TNo = @TNo, MNo = @MNo WHERE No = @No
GO
CREATE PROCEDURE spPlayerDelete @No bigint AS DELETE FROM Player WHERE No = @No
GO
CREATE PROCEDURE SearchByCoach @CoachName nvarchar(50), @CoachFamily nvarchar(50)
AS SELECT Player.* FROM Player INNER JOIN Coach ON Player.MNo = Coach.No WHERE Coach.Name = @CoachName AND Coach.Family = @CoachFamily
GO
CREATE PROCEDURE SearchByPost @post nvarchar(50) AS SELECT * FROM Player WHERE Post = @post
GO
CREATE PROCEDURE spTeamInsert @No bigint, @Name nvarchar(50) AS INSERT INTO Team (No, Name) VALUES (@No, @Name)
GO
CREATE PROCEDURE spUserInsert @UserName nvarchar(50), @Password nvarchar(50)
AS INSERT INTO Users (UserName, Password) VALUES (@UserName, @Password)
GO
CREATE PROCEDURE spUserChangePassword @UserName nvarchar(50), @Password nvarchar(50), @NewPassword nvarchar(50)
AS UPDATE Users SET Password = @NewPassword WHERE UserName = @UserName AND Password = @Password
GO
