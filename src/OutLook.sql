CREATE TABLE OutLook (
	OutId int NULL,
	Sender nvarchar(50) NULL,
	Subject nvarchar(50) NULL,
	ReadStatus nvarchar(30) NULL,
	Attachements nvarchar(30) NULL,
	ContentsPath nvarchar(50) NULL,
	Importance nvarchar(50) NULL,
	Received smalldatetime NULL
);
